/*
 * Drives a bank statement tab in which a user picks a bank account of the selected company and a
 * date range, loads a summary header and a list of transactions, and can export that list to an
 * Excel workbook. Refresh resets the form, adds the validation rules, loads the company's bank
 * accounts in the background and rebuilds the transaction list. SearchDetailsAsync validates,
 * fetches the summary, hands the parameters to the transaction list and keeps company and account
 * text for the export header. Picking a transaction reveals the allocated transactions view and
 * broadcasts the selection through the MVVM Light messenger. A second class pages audit log
 * entries for one company from the accounts service.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase.AccountMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource.Controls;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using System.IO;
using EvraTo.Contracts.Custom.Document;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Finance;
using System.Diagnostics;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Threading;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityBankStatement
{
    public class EntityBankStatementDetailTabViewModel : TabItemViewModel<EntAccCompResponseViewModel>
    {
        private System.Globalization.CultureInfo _cultureToRestore;
        #region Member Variables

        /// <summary>
        /// Company id captured when the bank account list loads successfully; it is the CoyId sent
        /// with every search request and transaction list query.
        /// </summary>
        private string coyID;
        /// <summary>
        /// These four values are copied on each successful search and used only to build the export
        /// header, so an export reflects the last search, not the current form.
        /// </summary>
        private string coyName;
        private string accountNo;
        private string bankName;
        private string cur;
        /// <summary>
        /// True only while Clear runs; the date rules read it to keep order and range messages from
        /// appearing as fields are emptied.
        /// </summary>
        private bool _isClearFromUI;
        private string _selectedCoyId;
        private DateTime? _fromDate;
        private DateTime? _toDate;
        private bool _isFilterSortingAllowed;
        /// <summary>
        /// While true, the bank rule returns no message and the date order and range checks are
        /// skipped, leaving only the missing-date checks active.
        /// </summary>
        private bool _isInitialLoad;
        private EntityBankAllocatedTransactionViewModel _allocatedTransactionsViewModel;
        private EntAccCompResponseViewModel _entAccCompResponse;
        private List<BkAccDetailsViewModel> _bankList;
        private BkAccDetailsViewModel _selectedBank;
        private BkAccDetailsViewModel _summaryDetail;
        private BankStatementTransactionDetailsCollectionViewModel _bankStatementTransactionList;
        private BankStatementTransactionDetailsResponseViewModel _selectedTransactionDetail;
        private RelayCommand _searchCommand;
        private RelayCommand _clearCommand;
        private RelayCommand<VGridView> _exportCommand;
        #endregion
        #region Properties

        public string SelectedCoyId
        {
            get
            {
                return _selectedCoyId;
            }
            set
            {
                if (_selectedCoyId != value)
                {
                    _selectedCoyId = value;
                    RaisePropertyChanged(() => SelectedCoyId);
                }
            }
        }
        public DateTime? FromDate
        {
            get
            {
                return _fromDate;
            }
            set
            {
                Set(() => FromDate, ref _fromDate, value);
                // Dates feed the command states, so every change re-notifies the commands that
                // already exist.
                RaiseCommandChanges();
            }
        }

        public DateTime? ToDate
        {
            get
            {
                return _toDate;
            }
            set
            {
                Set(() => ToDate, ref _toDate, value);
                RaiseCommandChanges();
            }
        }

        public bool IsFilterSortingAllowed
        {
            get
            {
                return _isFilterSortingAllowed;
            }
            set
            {
                Set(() => IsFilterSortingAllowed, ref _isFilterSortingAllowed, value);
            }
        }

        public bool IsInitialLoad
        {
            get
            {
                return _isInitialLoad;
            }
            set
            {
                Set(() => IsInitialLoad, ref _isInitialLoad, value);
            }
        }

        public EntityBankAllocatedTransactionViewModel AllocatedTransactionsViewModel
        {
            get
            {
                return _allocatedTransactionsViewModel;
            }
            set
            {
                Set(() => AllocatedTransactionsViewModel, ref _allocatedTransactionsViewModel, value);
            }
        }

        public EntAccCompResponseViewModel EntAccCompResponse
        {
            get
            {
                return _entAccCompResponse;
            }
            set
            {
                Set(() => EntAccCompResponse, ref _entAccCompResponse, value);
            }
        }

        public List<BkAccDetailsViewModel> BankList
        {
            get
            {
                return _bankList;
            }
            set
            {
                Set(() => BankList, ref _bankList, value);
            }
        }

        public BkAccDetailsViewModel SelectedBank
        {
            get
            {
                return _selectedBank;
            }
            set
            {
                Set(() => SelectedBank, ref _selectedBank, value);
            }
        }

        public BkAccDetailsViewModel SummaryDetail
        {
            get
            {
                return _summaryDetail;
            }
            set
            {
                Set(() => SummaryDetail, ref _summaryDetail, value);
            }
        }

        public BankStatementTransactionDetailsCollectionViewModel BankStatementTransactionList
        {
            get
            {
                return _bankStatementTransactionList;
            }
            set
            {
                Set(() => BankStatementTransactionList, ref _bankStatementTransactionList, value);
            }
        }

        public BankStatementTransactionDetailsResponseViewModel SelectedTransactionDetail
        {
            get
            {
                return _selectedTransactionDetail;
            }
            set
            {
                Set(() => SelectedTransactionDetail, ref _selectedTransactionDetail, value);
                // Selecting a row (or clearing it) re-runs the selection check, which acts only
                // when the transaction list itself has a selected item.
                CheckTransactionsDetailsSelection();
            }
        }

        public RelayCommand SearchCommand
        {
            get
            {
                // Commands are created lazily on first binding; RaiseCommandChanges relies on the
                // backing fields staying null until then.
                return _searchCommand ?? (_searchCommand = new RelayCommand(SearchDetails));
            }
        }

        public RelayCommand ClearCommand
        {
            get
            {
                return _clearCommand ?? (_clearCommand = new RelayCommand(Clear));
            }
        }

        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export));
            }
        }
        #endregion
        #region Constructors
        public EntityBankStatementDetailTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "BANK STATEMENT", true, false)
        {
            // The transaction list receives CheckTransactionsDetailsSelection as a callback so its
            // own selection changes can open the allocated transactions panel.
            AllocatedTransactionsViewModel = new EntityBankAllocatedTransactionViewModel(navigationContext, false);
            BankStatementTransactionList = new BankStatementTransactionDetailsCollectionViewModel(navigationContext,CheckTransactionsDetailsSelection);
            // Set through the field, so no change notification is raised during construction.
            _isFilterSortingAllowed = true;
        }

        #endregion
        #region Method Overrides

        /// <summary>
        /// Order matters: CleanupList removes the old rules and resets the form first, so the rules
        /// added next are not evaluated against stale values, and the parameter is stored before
        /// the bank account load starts.
        /// </summary>
        public override void Refresh(EntAccCompResponseViewModel parameter)
        {
            AllocatedTransactionsViewModel.IsEnabled = false;
            CleanupList();
            AddValidationRule();
            EntAccCompResponse = parameter;
            if (parameter != null && !string.IsNullOrWhiteSpace(parameter.AccCmpId))
            {
                // Not awaited; the bank list fills in later, and until then BankList stays null
                // after CleanupList, so a search cannot start.
                _= GetBankAccount(parameter.AccCmpId);
            }
            if(BankStatementTransactionList!=null)
            {
                // The old list is replaced with a new instance rather than reset, giving the view
                // a fresh collection with no selection or paging state.
                BankStatementTransactionList = null;
                BankStatementTransactionList = new BankStatementTransactionDetailsCollectionViewModel(NavigationContext, CheckTransactionsDetailsSelection);
            }
            IsInitialLoad = true;
            RaiseCommandChanges();
            base.Refresh(parameter);
        }
        #endregion
        #region Actions
        #region Methods

        /// <summary>
        /// Errors other than cancellation propagate out of this task; on cancellation bankList
        /// stays null, so BankList and coyID keep their previous values.
        /// </summary>
        private async Task GetBankAccount(string coyId)
        {
            List<BkAccDetails> bankList = null;
            AddIsBusy();
            try
            {
                bankList = await VMService.DataService.SSFinanceAPI.GetElecPayBnkListByCoyId(coyId, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (bankList != null)
            {
                // Each service record is wrapped in a view model bound to this tab's navigation
                // context.
                BankList = bankList.Select(x => new BkAccDetailsViewModel(x,NavigationContext)).ToList();
                RaisePropertyChanged(() => BankList);
                coyID = Convert.ToString(coyId);
            }
        }

        private void SearchDetails()
        {
            // Runs the search without awaiting it, so the command returns at once and the search
            // completes asynchronously.
            Task task = SearchDetailsAsync();
        }

        private async Task SearchDetailsAsync()
        {
            // Clear removes every rule, so a search after Clear re-adds them here before
            // validating.
            if (ValidationRules != null && ValidationRules.Count == 0)
            {
                AddValidationRule();
            }
            if (Validate())
            {
                // With IsInitialLoad set, the bank rule raises no error, so this null check is
                // what stops a search without a selected bank or with a missing date.
                if (BankList != null && SelectedBank != null && FromDate.HasValue && ToDate.HasValue)
                {
                    BkAccReq bkAccRequest = new BkAccReq
                    {
                        BankAccNo = SelectedBank.BankAccNo,
                        CoyId = coyID,
                        StartDate = FromDate,
                        EndDate = ToDate,
                    };
                    // The summary is awaited before the transaction list refreshes, so the list
                    // receives the new SummaryDetail rather than the previous one.
                    SummaryDetail = await GetSummaryDetails(bkAccRequest);
                    RaisePropertyChanged(() => SummaryDetail);
                    BankStatementTransactionList.SetParameter(SelectedBank.BankAccNo, FromDate, ToDate, coyID);
                    BankStatementTransactionList.SummaryDetail = SummaryDetail;
                    coyName = EntAccCompResponse.CoyAndCoyNameDisplay;
                    accountNo = SelectedBank.BankAccNo;
                    bankName = SelectedBank.BankName;
                    cur = SelectedBank.Currency;
                    BankStatementTransactionList.Refresh();
                    // A new search drops the earlier row selection and hides the allocated
                    // transactions panel until a row is picked again.
                    SelectedTransactionDetail = null;
                    AllocatedTransactionsViewModel.IsVisible = false;
                    AllocatedTransactionsViewModel.IsEnabled = false;
                    AllocatedTransactionsViewModel.BaseCurrency = EntAccCompResponse.BseCur;
                }
            }
        }
        /// <summary>
        /// Callers must pass a request whose StartDate and EndDate have values, since both are read
        /// through Value. If the call is cancelled the empty BkAccDetails created first is kept; a
        /// null reply is replaced the same way, so a view model is always returned.
        /// </summary>
        private async Task<BkAccDetailsViewModel> GetSummaryDetails(BkAccReq bKAccReq)
        {
            BkAccDetails summary = new BkAccDetails();
            try
            {
                summary = await VMService.DataService.SSFinanceAPI.GetBnkHdrDetails(bKAccReq,CreateCurrentCancelationToken());
            }
            catch(OperationCanceledException)
            {

            }
            if(summary == null)
            {
                summary = new BkAccDetails();
            }
            // Rebuilds each date from year, month and day only, dropping the time, so a start
            // taken from DateTime.Now shows as midnight of that day.
            summary.FromDate = new DateTime(bKAccReq.StartDate.Value.Year, bKAccReq.StartDate.Value.Month, bKAccReq.StartDate.Value.Day);
            summary.ToDate = new DateTime(bKAccReq.EndDate.Value.Year, bKAccReq.EndDate.Value.Month, bKAccReq.EndDate.Value.Day);
            return new BkAccDetailsViewModel(summary, NavigationContext);
        }

        private void AddValidationRule()
        {
            // Each rule returns an empty string for valid input and a message otherwise.
            AddPropertyValidation<BkAccDetailsViewModel>(() => SelectedBank, () =>
            {
                string message = string.Empty;
                if (!IsInitialLoad)
                {
                    if (SelectedBank == null)
                    {
                        message = "Bank Account cannot be blank.";
                    }
                    else if (string.IsNullOrWhiteSpace(SelectedBank.BankAccNo))
                    {
                        message = "Bank Account No. cannot be blank.";
                    }
                }
                return message;
            });
            AddPropertyValidation(() => FromDate, () =>
            {
                string message = string.Empty;
                if (!FromDate.HasValue || (!FromDate.HasValue && _isClearFromUI && !IsInitialLoad))
                {
                    message = "Start date is missing.";
                }
                // Ordering is compared on Date only, so two values on the same day with different
                // times pass.
                if (FromDate.HasValue && ToDate.HasValue && (ToDate.Value.Date < FromDate.Value.Date) && !_isClearFromUI && !IsInitialLoad)
                {
                    message = "Start date cannot be greater than end date.";
                }
                return message;
            });
            AddPropertyValidation(() => ToDate, () =>
            {
                string message = string.Empty;
                if (!ToDate.HasValue || (!ToDate.HasValue && _isClearFromUI && !IsInitialLoad))
                {
                    message = "End date is missing.";
                }
                if (FromDate.HasValue && ToDate.HasValue && (FromDate.Value.Date > ToDate.Value.Date) && !_isClearFromUI && !IsInitialLoad)
                {
                    message = "End date cannot be less than start date.";
                }
                // The range check runs only when start is strictly before end. Example: a start on
                // the 15th of a month plus three months lands on the 15th three months later; an
                // end on the 16th of that month is later, so the message is set, while an end on
                // the 15th passes.
                if (FromDate.HasValue && ToDate.HasValue && (FromDate.Value.Date < ToDate.Value.Date) && !_isClearFromUI && !IsInitialLoad)
                {
                    // Both sides are rebuilt from ticks with an unspecified kind, so the
                    // comparison is on plain calendar values.
                    if (new DateTime(FromDate.Value.Date.AddMonths(3).Ticks, System.DateTimeKind.Unspecified) < new DateTime(ToDate.Value.Date.Ticks, System.DateTimeKind.Unspecified))
                    {
                        message = "Date range must be less than OR equal to 3 months to search bank statement";
                    }
                }
                return message;
            });
        }

        /// <summary>
        /// Each rule is removed only if present, so calling this when no rules exist, as after
        /// Clear, does nothing.
        /// </summary>
        public void RemoveValidations()
        {
            if (ValidationRules.ContainsKey(GetPropertyName(() => SelectedBank)))
            {
                RemovePropertyValidation(() => SelectedBank);
            }
            if (ValidationRules.ContainsKey(GetPropertyName(() => FromDate)))
            {
                RemovePropertyValidation(() => FromDate);
            }
            if (ValidationRules.ContainsKey(GetPropertyName(() => ToDate)))
            {
                RemovePropertyValidation(() => ToDate);
            }
        }

        /// <summary>
        /// Rules are removed before the fields are nulled so no missing-value messages show; they
        /// return on the next search or Refresh.
        /// </summary>
        private void Clear()
        {
            _isClearFromUI = true;
            RemoveValidations();
            SelectedBank = null;
            FromDate = null;
            ToDate = null;
            RaiseCommandChanges();
            // The flag is reset after the last assignment, so any validation triggered by the
            // setters above sees it set.
            _isClearFromUI = false;
        }
        private void CleanupList()
        {
            RemoveValidations();
            BankList = null;
            SelectedBank=null;
            // The default range is the last three months; DateTime.Now keeps the time of day,
            // while ToDate is midnight of today, and the range rule compares dates only.
            FromDate = DateTime.Now.AddMonths(-3);
            ToDate = DateTime.Today;
            SummaryDetail = null;
            SelectedTransactionDetail = null;
            // Visibility is turned off here, while Refresh also disables the panel, so a reloaded
            // tab starts with it hidden and inactive.
            AllocatedTransactionsViewModel.IsVisible = false;
            RaiseCommandChanges();
        }

        #endregion
        #region Handlers

        /// <summary>
        /// Nothing happens when no row is selected; the panel is shown and enabled only for a
        /// selection and stays as it was otherwise. EntAccCompResponse must be set, as its id and
        /// base currency are passed on.
        /// </summary>
        private void CheckTransactionsDetailsSelection()
        {
            if (BankStatementTransactionList != null && BankStatementTransactionList.SelectedItem!=null)
            {
                AllocatedTransactionsViewModel.IsVisible = true;
                AllocatedTransactionsViewModel.IsEnabled = true;
                AllocatedTransactionsViewModel.SetParamaters(EntAccCompResponse.AccCmpId, EntAccCompResponse.BseCur);
                // The navigation context id travels with the message so receivers can tell which
                // tab sent the selection.
                Messenger.Default.Send(new SelectionMessage<BankStatementTransactionDetailsResponseViewModel>(BankStatementTransactionList.SelectedItem, NavigationContext.ID, null));
            }

        }

        /// <summary>
        /// Broadcasts true under the named token for other listeners, then reloads this tab with
        /// the parameter it last received.
        /// </summary>
        public void RefreshMaintainer()
        {
            Messenger.Default.Send(true, "EntBankStatementRefreshToken");
            Refresh(Parameter);
        }
        #endregion
        #region Commands
        public void RaiseCommandChanges()
        {
            // Only commands already created are notified; going through the getter of a null field
            // would create one just to notify it.
            if (_searchCommand != null)
            {
                SearchCommand.RaiseCanExecuteChanged();
            }
            if (_clearCommand != null)
            {
                _clearCommand.RaiseCanExecuteChanged();
            }
            if(_exportCommand != null)
            {
                _exportCommand.RaiseCanExecuteChanged();
            }

        }

        /// <summary>
        /// Wraps the export for the command, which takes a synchronous delegate.
        /// </summary>
        private async void Export(VGridView gridView)
        {
            await  ExportAsync(gridView);
        }

        private async Task ExportAsync(VGridView dataGrid)
        {
            var fileName = "Bank Statement";
            // Uses the values saved by the last search; before any search they are null and
            // string.Format writes them as empty text.
            var header = string.Format("BANK TRANSACTIONS - {0}\n{1} - {2} - {3}", coyName, accountNo,bankName,cur);
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();
            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, false);
            formatProvider.Export(workbook, stream);
            // The workbook was written to the stream, so it is rewound to the start before the
            // download service reads it.
            stream.Seek(0, SeekOrigin.Begin);
            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            // The file name is "Bank Statement" followed by the XLSX provider's first supported
            // extension.
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();
            AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, new ProgressIndicator(),
                new CustomQueueRequest { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();
            // An empty or blank path means nothing was saved, so the alert and the shell open are
            // skipped.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data Exported Successfully.");
                Process.Start(path);
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Each child view model is cleaned up and released, and the command fields are nulled, so
        /// their getters would build new commands if bound again. The base cleanup runs last, after
        /// this tab's own state is released.
        /// </summary>
        public override void Cleanup()
        {
            if (_allocatedTransactionsViewModel != null)
            {
                _allocatedTransactionsViewModel.Cleanup();
                _allocatedTransactionsViewModel = null;
            }
            if (_entAccCompResponse != null)
            {
                _entAccCompResponse.Cleanup();
                _entAccCompResponse = null;
            }
            if (_bankList != null)
            {
                _bankList.Clear();
                _bankList = null;
            }
            if (_selectedBank != null)
            {
                _selectedBank.Cleanup();
                _selectedBank = null;
            }
            if (_summaryDetail != null)
            {
                _summaryDetail.Cleanup();
                _summaryDetail = null;
            }
            if (_bankStatementTransactionList != null)
            {
                _bankStatementTransactionList.Cleanup();
                _bankStatementTransactionList = null;
            }
            if (_selectedTransactionDetail != null)
            {
                _selectedTransactionDetail.Cleanup();
                _selectedTransactionDetail = null;
            }
            _searchCommand = null;
            _exportCommand = null;
            _clearCommand = null;
            IsFilterSortingAllowed = false;
            base.Cleanup();
        }
    }

    /// <summary>
    /// Pages audit log entries for one company through the scroll collection base, which calls
    /// GetItems with each page request.
    /// </summary>
    public class EntityBankStatementLogsCollectionViewModel : BaseScrollCollection<EvraTo.Framework.Common.Module.ViewModelBase.Accounting.BankStatementAuditLogsDetailsViewModel>
    {
        private string _coyId;
        public EntityBankStatementLogsCollectionViewModel(INavigationContext navigationContext, string coyId)
         : base(navigationContext, false)
        {
            // AutoPage is enabled, and the company id is fixed for the life of the collection.
            AutoPage = true;
            _coyId = coyId;
        }

        protected override async Task<ScrollResult<List<EvraTo.Framework.Common.Module.ViewModelBase.Accounting.BankStatementAuditLogsDetailsViewModel>>> GetItems(EvraTo.DataServices.Shared.Contracts.PagedRequest request, CancellationToken token)
        {
            // With no company id no request is sent and an empty result is returned.
            if (!string.IsNullOrEmpty(_coyId))
            {
                EvraTo.DataServices.Shared.PagedResponse<List<BankStatementAuditLogsDetails>> result = null;
                AddIsBusy();
                // The base page request is passed both as the outer paging request and inside the
                // audit log request, together with the company id.
                CorePagedRequest<GetAuditLogsPagedRequest> data = new CorePagedRequest<GetAuditLogsPagedRequest>(request, new GetAuditLogsPagedRequest
                {
                    CoyId = _coyId,
                    PageRequest = request,
                });
                try
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetBankStatementAuditLogs(data, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // A cancelled call or a reply without results falls through to the empty result
                // below.
                if (result != null && result.Result != null)
                {
                    var logList = result.Result.Select(x => new EvraTo.Framework.Common.Module.ViewModelBase.Accounting.BankStatementAuditLogsDetailsViewModel(x, NavigationContext)).ToList();
                    // Paging totals, page size and page number are copied from the service reply
                    // so the scroll base can decide whether more pages exist.
                    return new ScrollResult<List<EvraTo.Framework.Common.Module.ViewModelBase.Accounting.BankStatementAuditLogsDetailsViewModel>>(logList, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            return ScrollResult<List<EvraTo.Framework.Common.Module.ViewModelBase.Accounting.BankStatementAuditLogsDetailsViewModel>>.EmptyResult();
        }

    }
}
