/*
 * Drives the VAT reporting screen. A search form collects the month, companies, accounts and
 * excluded GL ids. Search validates the form, shows four tabs, refreshes them with the request and
 * starts a check of whether the month is already committed. Dry run and commit both send a
 * generate request through the accounts API. The returned id is stored and broadcast on the
 * messenger for queue tracking. The notification-service handler matches incoming responses to
 * that id to show a message and open the produced file. Two permissions read in Initialise control
 * commit visibility and re-committing. The constructor subscribes to the notification event and
 * Cleanup unsubscribes.
 */
using System;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Contracts.Custom.Accounts;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Messaging;
using GalaSoft.MvvmLight.Messaging;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Diagnostics;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Linq;
using EvraTo.Framework.Common.Model.Finance;
using System.Threading;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityFinanceVatReport
{
    public class EntityFinanceVatReportStartViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Tab collection rebuilt in each Initialise. Refresh forwards its parameter, the search
        /// request, to it.
        /// </summary>
        private INavigationChildCollection _items;
        public INavigationChildCollection Items
        {
            get { return _items; }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        /// <summary>
        /// Search form, created once with RaiseCommandChanges as its callback so the form can make
        /// the commands re-query their state.
        /// </summary>
        private VatReportingViewModel _vatReportingSearchRequestl;
        public VatReportingViewModel VatReportingSearchRequest
        {
            get { return _vatReportingSearchRequestl; }
            set
            {
                Set(() => VatReportingSearchRequest, ref _vatReportingSearchRequestl, value);

            }
        }

        /// <summary>
        /// Stays false until the first search that passes validation.
        /// </summary>
        private bool _isTabsVisible;
        public bool IsTabsVisible
        {
            get { return _isTabsVisible; }
            set
            {
                Set(() => IsTabsVisible, ref _isTabsVisible, value);
            }
        }

        // Vat Commit Visibilty
        private bool _isVatCommitVisibile;
        /// <summary>
        /// Set from a permission in Initialise. CanGenerateVatCommit does not read it, so it only
        /// affects what binds to it.
        /// </summary>
        public bool IsVatCommitVisible
        {
            get { return _isVatCommitVisibile; }
            set
            {
                Set(() => IsVatCommitVisible, ref _isVatCommitVisibile, value);
            }
        }

        /// <summary>
        /// Indicates whether Commit can be done using 'Re-Commit' access right
        /// </summary>
        private bool _isReCommitAccessAvailable;

        /// <summary>
        /// Result of the committed-month check for the last searched month. If the check is
        /// cancelled, it keeps its previous value.
        /// </summary>
        private bool _isVatReportCommitted;
        public bool IsVatReportCommitted
        {
            get { return _isVatReportCommitted; }
            set
            {
                Set(() => IsVatReportCommitted, ref _isVatReportCommitted, value);
            }
        }

        /// <summary>
        /// When true, both dry run and commit stop with an "already committed" alert. It is true
        /// only when the month is committed and the user lacks the re-commit right.
        /// </summary>
        private bool _isGenerateVatCommitted;
        public bool IsGenerateVatCommitted
        {
            get { return _isGenerateVatCommitted; }
            set 
            {
                Set(() => IsGenerateVatCommitted, ref _isGenerateVatCommitted, value);
            }
        }

        public EntityFinanceVatReportStartViewModel()
            : base("VAT Reporting", "VAT Reporting", new ResourceIcon("RecentVouchersGeometry"))
        {

            // The event keeps a reference to this instance until Cleanup removes the handler.
            // Until then, responses keep reaching RefreshAfterQueuingProcessCompleted.
            var notifyService = ServiceLocator.Current.GetInstance<INotificationService>();
            notifyService.OnQueueResponseReceived += RefreshAfterQueuingProcessCompleted;
        }

        /// <summary>
        /// Id of the latest generate request. Each new request overwrites it, so only the newest
        /// request's queue response is handled. It is empty before any request.
        /// </summary>
        private string _reportRequestId = "";

        /// <summary>
        /// Cancels only the committed-month check, so report requests do not cancel it.
        /// </summary>
        private CancellationTokenSource _commitCheckCancelSource;

        #region Commad

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get
            {
                // CanSearch always returns true, so the search command is always enabled and
                // validation happens inside Search.
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search, CanSearch));
            }
        }

        private RelayCommand _generateVatDryRunCommand;
        public RelayCommand GenerateVatDryRunCommand
        {
            get
            {
                return _generateVatDryRunCommand ?? (_generateVatDryRunCommand = new RelayCommand(GenerateVatDryRun, CanGenerateVatDryRun));
            }
        }

        private RelayCommand _generateVatDryCommitCommand;
        public RelayCommand GenerateVatCommitCommand
        {
            get
            {
                return _generateVatDryCommitCommand ?? (_generateVatDryCommitCommand = new RelayCommand(GenerateVatCommit, CanGenerateVatCommit));
            }
        }

        private RelayCommand _vatReportBatchStatusCommand;
        public RelayCommand VatReportBatchStatusCommand
        {
            get
            {
                return _vatReportBatchStatusCommand ?? (_vatReportBatchStatusCommand = new RelayCommand(VatReportBatchStatus));
            }
        }

        #endregion Commad

        protected override void Initialise()
        {
            // Both permissions are read on each Initialise, so changed rights are picked up only
            // when it runs again.
            IsVatCommitVisible = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "F45C2766-3EC4-48D5-A8FD-D70B4A83F5BB").Permission;
            _isReCommitAccessAvailable = VMService.ModuleService.GetSecurityKey("AccountMaintenance", "C79BB2F7-B178-47F7-8C84-FB35F9480EDC").Permission;

            // An existing form is kept, so criteria already entered survive a repeat Initialise.
            if (VatReportingSearchRequest == null)
            {
                VatReportingSearchRequest = new VatReportingViewModel(NavigationContext, this.RaiseCommandChanges);
            }

            Items = GetTabItems();
        }

        protected override void Refresh(object parameter)
        {
            if (Items != null)
            {
                Items.Refresh(parameter);
            }
        }

        private INavigationChildCollection GetTabItems()
        {
            List<TabItemViewModel> tabItems = new List<TabItemViewModel>();

            // Items are added in display order, and the purchase ledger tab starts selected.
            tabItems.Add(new PurchaseLedgerTabViewModel(NavigationContext) { IsSelected = true});
            tabItems.Add(new SalesLedgerTabViewModel(NavigationContext));
            tabItems.Add(new GeneralLedgerTabViewModel(NavigationContext));
            tabItems.Add(new CompanyListingTabViewModel(NavigationContext));

            return new TabCollectionViewModel(NavigationContext, tabItems.ToArray());

        }

        #region Search
        private bool CanSearch()
        {
            return true;
        }

        private void Search()
        {
            // When validation fails, tabs, flags and the commit check are left as they were.
            if(VatReportingSearchRequest != null && VatReportingSearchRequest.Validate())
            {
                // Dry run and commit both refuse to run unless this flag is true.
                VatReportingSearchRequest.IsSearch = true;

                RaiseCommandChanges();
                IsTabsVisible = true;
                Refresh(VatReportingSearchRequest);

                // Function to check whether vat report has been committed
                _commitCheckCancelSource?.Cancel();
                // A check from an earlier search is asked to stop before the new source replaces
                // it. This keeps an older, slower result from overwriting the one for the current
                // month.
                _commitCheckCancelSource = new CancellationTokenSource();
                CancellationToken cancelToken = _commitCheckCancelSource.Token;

                // Wrapping one task in WhenAll without awaiting it lets Search return at once. The
                // committed flags update when the check finishes.
                Task.WhenAll(VatReportIsCommittedAsync(VatReportingSearchRequest.MonthDate, cancelToken));
            }
        }

        #endregion Search

        #region VatReportProcessedRequest
        private void VatReportBatchStatus()
        {
            VMService.ModuleNavigationService.AccountMaintenance.VatReportBatchStatusDialogView(NavigationContext);
        }

        #endregion VatReportProcessedRequest

        #region DryRun
        private async void GenerateVatDryRun()
        {
            // If search criteria changes afer clicking search button, it can not go for generate report process
            if (!VatReportingSearchRequest.IsSearch)
            {
                // Generation requires the criteria to have been searched, so the report matches
                // what the tabs show.
                VMService.DialogService.AlertOnUI(MessageType.Error, "There is changed in search parameters, please search first and then generate VAT.");
            }
            else if (IsGenerateVatCommitted)
            {
                // The month is shown with the "MMM" format, the culture's abbreviated month name,
                // followed by the year.
                VMService.DialogService.Alert($"VAT Report is already committed for {VatReportingSearchRequest.MonthDate.Value.ToString("MMM")} {VatReportingSearchRequest.MonthDate.Value.Year}.");
            }
            else
            {
                // False sends the request as a dry run, without commit.
                await InitiateVATReportRequest(false);
            }
        }

        private bool CanGenerateVatDryRun()
        {
            // Enabled as soon as the search form exists, which Initialise ensures.
            return VatReportingSearchRequest != null;
        }

        #endregion DryRun

        #region Commit
        private void GenerateVatCommit()
        {
            // If search criteria changes afer clicking search button, it can not go for generate report process
            if (!VatReportingSearchRequest.IsSearch)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "There is changed in search parameters, please search first and then generate VAT.");
            }
            else if(IsGenerateVatCommitted)
            {
                VMService.DialogService.Alert($"VAT Report is already committed for {VatReportingSearchRequest.MonthDate.Value.ToString("MMM")} {VatReportingSearchRequest.MonthDate.Value.Year}.");
            }
            else
            {
                // The two confirmations differ only in wording, and both commit on Yes. The
                // re-commit wording appears only for a committed month when the user has the
                // re-commit right. Without that right, the earlier IsGenerateVatCommitted branch
                // already stops.
                if (IsVatReportCommitted && _isReCommitAccessAvailable)
                {
                    DialogParameters dlg = new DialogParameters
                    {
                        Content = "VAT report commit is already done for this month. Are you sure you want to perform VAT report commit again?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = async delegate (bool? value)
                        {
                            // object.Equals treats both null, a dialog closed without a choice,
                            // and false as "No".
                            if (object.Equals(value, true))
                            {
                                await InitiateVATReportRequest(true);
                            }

                        }
                    };
                    // Confirm returns without waiting, so the commit runs later inside the Closed
                    // callback.
                    VMService.DialogService.Confirm(dlg);
                }
                else
                {
                    DialogParameters dlg = new DialogParameters
                    {
                        Content = "Are you sure you want to perform VAT report commit?",
                        CancelButtonContent = "No",
                        OkButtonContent = "Yes",
                        Closed = async delegate (bool? value)
                        {
                            if (object.Equals(value, true))
                            {
                                await InitiateVATReportRequest(true);
                            }

                        }
                    };
                    VMService.DialogService.Confirm(dlg);
                }
            }

        }

        #endregion Commit

        private async Task InitiateVATReportRequest(bool isCommit)
        {
            // Releasing the base-class token first cancels any earlier request still tied to it
            // before the new token is created.
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            try
            {
                AddIsBusy();

                IAccountsServiceCoreAPI _accAPI = VMService.DataService.AccountsServiceCoreAPI;

                GenerateVatReportRequest _generateVatReport = new GenerateVatReportRequest();
                // Only selected companies are sent, by CoyId. If none are selected, an empty list
                // is sent.
                _generateVatReport.AccountingCompanyIds = VatReportingSearchRequest.CompanyList.Where( y => y.IsSelected == true).Select(x => x.Entity.CoyId).ToList();
                _generateVatReport.ReportMonth = VatReportingSearchRequest.MonthDate.Value;
                // A null exclusion list is sent as an empty list.
                _generateVatReport.ExcludedGlIds = VatReportingSearchRequest.ExcludedGlIds ?? new List<string>();
                _generateVatReport.AccountCodes = VatReportingSearchRequest.AccountList.Where(y => y.IsSelected == true).Select(x => x.Entity.Identifier).ToList();
                _generateVatReport.VatBatchReqId = null; //BatchId for Further refrence.
                _generateVatReport.IsCommit = isCommit;

                // The id is stored before any queue response can arrive, so the handler can match
                // it. A blank id means the request was not accepted.
                _reportRequestId = await _accAPI.GenerateVatReport(_generateVatReport, token);

                if (!string.IsNullOrWhiteSpace(_reportRequestId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "A request for generating report has been initiated.");
                    SendRequestMessenger(_reportRequestId);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
                }
            }
            catch (OperationCanceledException ex)
            {
                // do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        private void RefreshAfterQueuingProcessCompleted(object sender, CustomQueueResponse response)
        {
            // Responses for other ids, including earlier requests overwritten since, are ignored.
            // string.Equals also copes with null ids.
            if (response != null && string.Equals(response.ResponseId, _reportRequestId))
            {
                if (response.IsSuccess)
                {
                    
                    if (!string.IsNullOrWhiteSpace(response.MessageContent))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Information, response.MessageContent);
                    }

                    // To open the downloaded excel attachment
                    if (!string.IsNullOrWhiteSpace(response.FilePath) && File.Exists(response.FilePath))
                    {
                        // The file is opened only if the path is non-blank and the file exists on
                        // disk, using the shell's associated application.
                        System.Diagnostics.Process.Start(response.FilePath);
                    }
                }
                else
                {
                    // A failure with no message content is ignored without any alert.
                    if (!string.IsNullOrWhiteSpace(response.MessageContent))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, response.MessageContent);
                    }
                }
            }
        }

        private void SendRequestMessenger(string reportRequestId)
        {
            // The flags ask the receiver of the message to open the downloaded file and show the
            // success text once the queued request completes.
            CustomQueueRequest request = new CustomQueueRequest();
            request.RequestId = reportRequestId;
            request.OpenDownloadedFile = true;
            request.ShowFileDownloadedMessage = true;
            request.SuccessMessage = "Report generated successfully.";

            // send messenger to check for the queue response.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(request, ChangeTypes.Add, NavigationContext.ID));
        }

        private bool CanGenerateVatCommit()
        {
            return VatReportingSearchRequest != null;
        }

        /// <summary>
        /// Sets IsVatReportCommitted from the API and then derives the blocking flag. For example,
        /// committed with no re-commit right makes IsGenerateVatCommitted true and blocks
        /// generation. Committed with the right leaves it false, and commit then asks for re-commit
        /// confirmation.
        /// </summary>
        private async Task VatReportIsCommittedAsync(DateTime? date, CancellationToken cancelToken)
        {
            AddIsBusy();
            try
            {
                IsVatReportCommitted = await VMService.DataService.SSFinanceAPI.CheckVatReportIsCommittedForDate(date, cancelToken);


            }
            catch (OperationCanceledException ex)
            {
                // do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            // Also runs after a cancellation, using whatever IsVatReportCommitted then holds.
            if (!_isReCommitAccessAvailable && IsVatReportCommitted)
            {
                IsGenerateVatCommitted = true;
            }
            else
            {
                IsGenerateVatCommitted = false;
            }        
        }

        public override void RaiseCommandChanges()
        {
            // Commands the view has never accessed are still null and are skipped.
            if(_generateVatDryRunCommand != null)
            {
                _generateVatDryRunCommand.RaiseCanExecuteChanged();
            }

            if(_generateVatDryCommitCommand != null)
            {
                _generateVatDryCommitCommand.RaiseCanExecuteChanged();
            }
            
            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            var notifyService = ServiceLocator.Current.GetInstance<INotificationService>();
            // Removing the handler added in the constructor ends delivery of queue responses to
            // this instance.
            notifyService.OnQueueResponseReceived -= RefreshAfterQueuingProcessCompleted;

            if (_vatReportingSearchRequestl != null)
            {
                _vatReportingSearchRequestl.Cleanup();
                _vatReportingSearchRequestl = null;
            }

            _vatReportBatchStatusCommand = null;
            _searchCommand = null;
            _generateVatDryCommitCommand = null;
            _generateVatDryRunCommand = null;

            // Stops a running committed-month check so it does not go on to set the flags after
            // cleanup.
            _commitCheckCancelSource?.Cancel();
            _commitCheckCancelSource = null;

            base.Cleanup();
        }
    }
}
