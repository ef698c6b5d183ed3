/*
 * A view model for the general ledger tab of a VAT reporting screen. It loads ledger transactions
 * for one company at a time, groups them by account, records which transactions the user excludes,
 * and queues VAT report exports. Refresh takes the company list from the parent view model and
 * selects the first company. The SelectedCompany setter calls BindListData, which either reuses a
 * collection cached per company id or builds the shared filter and starts a new load.
 * OnRefreshComplete groups the rows and caches the collection. Initialise must run before any
 * company is selected, because the filter and cache are created there.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityFinanceVatReport
{
    /// <summary>
    /// GeneralLedgerTabViewModel
    /// </summary>
    public class GeneralLedgerTabViewModel : TabItemViewModel<VatReportingViewModel>
    {
        /// <summary>
        /// Ids returned by the latest GenerateVatReport call. ReportCreated alerts only for queue
        /// responses whose id is in this list, so a new export replaces the set of responses that
        /// are shown.
        /// </summary>
        private List<string> _responseIds;
        /// <summary>
        /// A single filter object, changed on every new load. Export also reads its dates and
        /// account codes, so an export uses the values from the last load that was not served from
        /// the cache.
        /// </summary>
        private VatGlTransactionFilter _glTranFilterReq;
        /// <summary>
        /// Loaded collections keyed by company id. Entries are added in OnRefreshComplete only when
        /// the load returned rows, and Reset clears them.
        /// </summary>
        private Dictionary<string, GeneralLedgerTransactionCollectionViewModel> _localStore;
        private List<CoyDetailForVatReportWrapper> _companyList;
        private CoyDetailForVatReportWrapper _selectedCompany;
        private string _headerCur;
        private GeneralLedgerTransactionCollectionViewModel _transactionsCollection;
        /// <summary>
        /// Running list of excluded GltIds, kept in step with the row flags by ExcludeTransaction
        /// and sent with exports as a comma-joined string.
        /// </summary>
        private List<string> _excludeTransactionGltIds;

        /// <summary>
        /// Gets or sets the company list.
        /// </summary>
        public List<CoyDetailForVatReportWrapper> CompanyList
        {
            get
            {
                return _companyList;
            }

            set
            {
                Set(() => CompanyList, ref _companyList, value);
            }
        }

        /// <summary>
        /// Gets or sets the selected company.
        /// </summary>
        public CoyDetailForVatReportWrapper SelectedCompany
        {
            get
            {
                return _selectedCompany;
            }

            set
            {
                // Set returns true only when the value actually changes, so picking the same
                // company again does not reload it.
                if (Set(() => SelectedCompany, ref _selectedCompany, value))
                {
                    BindListData(SelectedCompany);
                }
            }
        }

        /// <summary>
        /// Gets or sets the header currency
        /// </summary>
        public string HeaderCur
        {
            get
            {
                return _headerCur;
            }

            set
            {
                Set(() => HeaderCur, ref _headerCur, value);
            }
        }

        /// <summary>
        /// Gets or sets the GeneralLedgerTransactionCollectionViewModel.
        /// </summary>
        public GeneralLedgerTransactionCollectionViewModel TransactionsCollection
        {
            get
            {
                return _transactionsCollection;
            }

            set
            {
                Set(() => TransactionsCollection, ref _transactionsCollection, value);
            }
        }

        /// <summary>
        /// Gets or sets the exclude transaction gltid list
        /// </summary>
        public List<string> ExcludeTransactionGltIds
        {
            get
            {
                return _excludeTransactionGltIds;
            }

            set
            {
                Set(() => ExcludeTransactionGltIds, ref _excludeTransactionGltIds, value);
            }
        }

        /// <summary>
        /// The _download invoice document command
        /// </summary>
        private RelayCommand<VatGlTransactionListDetailViewModel> _downloadInvoiceDocumentCommand;

        /// <summary>
        /// Gets the download invoice document command.
        /// </summary>
        public RelayCommand<VatGlTransactionListDetailViewModel> DownloadInvoiceDocumentCommand
        {
            // Created on first access and kept until Cleanup clears the field.
            get { return _downloadInvoiceDocumentCommand ?? (_downloadInvoiceDocumentCommand = new RelayCommand<VatGlTransactionListDetailViewModel>(DownloadInvoiceDocument)); }
        }

        /// <summary>
        /// The _export command
        /// </summary>
        private RelayCommand<bool> _exportCommand;

        /// <summary>
        /// Gets the export command.
        /// </summary>
        /// <value>The export command.</value>
        public RelayCommand<bool> ExportCommand
        {
            // Created lazily like the download command; the bool argument chooses between
            // exporting all listed companies and only the selected one.
            get { return _exportCommand ?? (_exportCommand = new RelayCommand<bool>(Export)); }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralLedgerTabViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public GeneralLedgerTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "GENERAL LEDGER", false)
        {
            // Only this constructor subscribes to queue responses, and Cleanup removes this
            // handler again. The parameterless constructor leaves report notifications
            // unsubscribed.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }

        #region constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="GeneralLedgerTabViewModel"/> class.
        /// </summary>
        public GeneralLedgerTabViewModel()
        {
        }
        #endregion

        /// <summary>
        /// Initializes this instance.
        /// </summary>
        public override void Initialise()
        {
            // BindListData writes into _glTranFilterReq and reads _localStore, so both must exist
            // before a company is selected.
            _localStore = new Dictionary<string, GeneralLedgerTransactionCollectionViewModel>();
            _glTranFilterReq = new VatGlTransactionFilter();
            CompanyList = new List<CoyDetailForVatReportWrapper>();
            ExcludeTransactionGltIds = new List<string>();
            base.Initialise();
        }

        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override void Refresh(VatReportingViewModel parameter)
        {
            // A null parameter leaves the current companies, cache and transactions unchanged and
            // only passes through to the base refresh.
            if (parameter != null)
            {
                // Reset sets SelectedCompany to null first, so assigning the first company
                // afterwards counts as a change even if it is the same object, and the stale cache
                // is gone before any lookup. An empty company list gives null here, which loads
                // nothing.
                Reset();
                CompanyList = parameter.SelectedCompanyList;
                SelectedCompany = CompanyList.FirstOrDefault();
            }
            base.Refresh(parameter);
        }

        /// <summary>
        /// Binds the list data.
        /// </summary>
        /// <param name="selectedCompany">The selected company.</param>
        private void BindListData(CoyDetailForVatReportWrapper selectedCompany)
        {
            // Null company or entity, including the null assigned by Reset, leaves the current
            // header, filter and collection untouched.
            if (selectedCompany != null && selectedCompany.Entity != null)
            {
                HeaderCur = selectedCompany.Entity.Currency;
                _glTranFilterReq.AccountingCompanyId = SelectedCompany.Entity.CoyId;
                if (_localStore != null && _localStore.ContainsKey(selectedCompany.Entity.CoyId))
                {
                    // The outgoing collection is cleaned up before it is replaced, unless it is
                    // cached and may be shown again. The cached one is assigned again and its
                    // first account is re-selected, so the exclusion check runs against the newly
                    // shown company.
                    if (!_localStore.ContainsValue(TransactionsCollection))
                        TransactionsCollection.CleanupItems();
                    // Only collections that returned rows are ever cached, so the First() call
                    // below always finds a row to select.
                    TransactionsCollection = _localStore[selectedCompany.Entity.CoyId];
                    // since PL Stetement and BS can have same accId, so explicitly triger the command to check exclude transaction
                    TransactionsCollection.TransactionListByAccountId.SelectedItem =
                        TransactionsCollection.TransactionListByAccountId.First();
                }
                else
                {
                     // No selected accounts gives null instead of an empty list, and Export turns
                     // null into an empty AccIds string.
                     _glTranFilterReq.AccountCodes = Parameter.SelectedAccountList != null && Parameter.SelectedAccountList.Any() ? Parameter.SelectedAccountList.Select(x => x.Identifier).ToList() : null;
                    // The range covers the whole month of MonthDate. A date in a 30-day month
                    // gives the 1st through the 30th, and a February date in a leap year gives the
                    // 1st through the 29th. Without a MonthDate both ends are today.
                    _glTranFilterReq.FromDate= Parameter.MonthDate.HasValue ? new DateTime(Parameter.MonthDate.Value.Year, Parameter.MonthDate.Value.Month, 1) : DateTime.Today;
                    _glTranFilterReq.ToDate= Parameter.MonthDate.HasValue ? new DateTime(Parameter.MonthDate.Value.Year, Parameter.MonthDate.Value.Month, DateTime.DaysInMonth(Parameter.MonthDate.Value.Year, Parameter.MonthDate.Value.Month)) : DateTime.Today;
                    TransactionsCollection = new GeneralLedgerTransactionCollectionViewModel();
                    TransactionsCollection.GlTranFilterReq = _glTranFilterReq;
                    // The handler is attached before Refresh starts, so a load that completes at
                    // once is still grouped and cached.
                    TransactionsCollection.OnRefreshComplete += OnRefreshComplete;
                    TransactionsCollection.Refresh();
                }
            }
        }

        /// <summary>
        /// Called when [refresh complete].
        /// </summary>
        private void OnRefreshComplete()
        {
            // An empty result gets no account rows and is not cached, so selecting that company
            // again repeats the query.
            if (TransactionsCollection.Any())
            {
                TransactionsCollection.TransactionListByAccountId =
                    new SpecialisedObservableCollection<VatGlTransactionListDetailViewModel>();
                // One row per distinct AccountId and description pair, ordered by AccountId. Each
                // row carries only the transactions of its own group.
                TransactionsCollection.TransactionListByAccountId.AddRange(TransactionsCollection
                    .GroupBy(x => new {x.Entity.AccountId, x.Entity.AccountIdDesc})
                    .Select(grp =>
                        new VatGlTransactionListDetailViewModel( // entity
                            new VatGlTransactionListDetail
                            {
                                AccountId = grp.Key.AccountId,
                                AccountIdDesc = grp.Key.AccountIdDesc
                            },
                            NavigationContext, // navigationCotext
                            grp.Select(y => y.Entity).ToList(),
                            // internal transactionList
                            RaiseCommandChanges // showAccountTransactionAction
                        ))
                    .OrderBy(o => o.Entity.AccountId)
                    .ToList());
                // The handler is attached before the first row is selected, so the programmatic
                // selection below also runs the exclusion path. For example, rows with AccountIds
                // A, A and B give two account rows, A first.
                TransactionsCollection.TransactionListByAccountId.OnSelectedItemChanged +=
                    AccIdListOnSelectedItemChanged;
                TransactionsCollection.TransactionListByAccountId.SelectedItem =
                    TransactionsCollection.TransactionListByAccountId.First();
                // Caching happens only here, after grouping, so any collection later taken from
                // the cache already has its TransactionListByAccountId.
                if (SelectedCompany != null && SelectedCompany.Entity != null
                                            && !string.IsNullOrEmpty(SelectedCompany.Entity.CoyId)
                                            && _localStore != null &&
                                            !_localStore.ContainsKey(SelectedCompany.Entity.CoyId))
                {
                    _localStore.Add(SelectedCompany.Entity.CoyId, TransactionsCollection);
                }
            }
        }

        /// <summary>
        /// Accs the id list on selected item changed.
        /// </summary>
        /// <param name="obj">The object.</param>
        private void AccIdListOnSelectedItemChanged(VatGlTransactionListDetailViewModel obj)
        {
            // Each guard covers a state the handler can be called in, including a list that has
            // been emptied or a selection cleared to null.
            if (TransactionsCollection != null
                && TransactionsCollection.TransactionListByAccountId != null &&
                TransactionsCollection.TransactionListByAccountId.Any()
                && TransactionsCollection.TransactionListByAccountId.SelectedItem != null)
            {
                TransactionsCollection.TransactionListByAccountId.SelectedItem.RaiseShowAccountCommandChanges();
            }
        }

        /// <summary>
        /// Downloads the invoice document.
        /// </summary>
        /// <param name="selectedDocument">The selected document.</param>
        private void DownloadInvoiceDocument(VatGlTransactionListDetailViewModel selectedDocument)
        {
            // The task is not awaited. GetInvoiceDocument catches cancellation and resets the busy
            // state itself.
            var tsk = GetInvoiceDocument(selectedDocument);
        }

        /// <summary>
        /// Gets the invoice document.
        /// </summary>
        /// <param name="selectedDocument">The selected document.</param>
        /// <returns></returns>
        private async Task GetInvoiceDocument(VatGlTransactionListDetailViewModel selectedDocument)
        {
            // The download needs both a row and a selected company with an id; without them the
            // call does nothing and never enters the busy state.
            if (selectedDocument != null && SelectedCompany != null && !string.IsNullOrEmpty(SelectedCompany.Entity.CoyId))
            {
                AddIsBusy();

                try
                {
                    // The previous token is released before a fresh one is created for this
                    // download.
                    ReleaseCurrentCancelationToken();

                    var cancelToken = CreateCurrentCancelationToken();

                    string path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest
                    {
                        CoyId = SelectedCompany.Entity.CoyId,
                        InhVoucher = selectedDocument.Entity.GltVoucher
                    }, null, cancelToken);

                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        // The returned path is opened with its associated program, and an empty or
                        // whitespace path is skipped.
                        Process.Start(path);
                    }
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    // This is paired with AddIsBusy above, so the busy count drops on success, on
                    // cancellation and on any other exception.
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        private void Reset()
        {
            // Clearing and nulling the shown collection first means the later loop handles only
            // cached collections.
            if (TransactionsCollection != null)
            {
                TransactionsCollection.Clear();
                TransactionsCollection = null;
            }
            if (SelectedCompany != null)
            {
                SelectedCompany = null;
            }
            if (_localStore != null && _localStore.Any())
            {
                foreach (var item in _localStore)
                {
                    // Only collections with items get Cleanup before the store is emptied.
                    if (item.Value.Any())
                    {
                        item.Value.Cleanup();
                    }
                }
                _localStore.Clear();
            }
        }

        /// <summary>
        /// Excludes the transaction.
        /// </summary>
        private void ExcludeTransaction()
        {
            // Only the collection now shown is walked, so ids excluded under other companies stay
            // in the list until their own rows are unflagged.
            if (TransactionsCollection != null && TransactionsCollection.TransactionListByAccountId != null)
            {
                foreach (var outerItem in TransactionsCollection.TransactionListByAccountId)
                {
                    if (outerItem.TransactionList != null)
                    {
                        foreach (var innerItem in outerItem.TransactionList)
                        {
                            // A flagged row adds its id once and an unflagged row removes it.
                            // Checking Contains first keeps each id in the list at most once.
                            if (innerItem.IsExcludeTransaction && !ExcludeTransactionGltIds.Contains(innerItem.Entity.GltId))
                            {
                                ExcludeTransactionGltIds.Add(innerItem.Entity.GltId);
                            }
                            else if (!innerItem.IsExcludeTransaction && ExcludeTransactionGltIds.Contains(innerItem.Entity.GltId))
                            {
                                ExcludeTransactionGltIds.Remove(innerItem.Entity.GltId);
                            }
                        }
                    }
                }
                // The parent gets this same list instance, so later changes to
                // ExcludeTransactionGltIds also show up in Parameter.ExcludedGlIds.
                Parameter.ExcludedGlIds = ExcludeTransactionGltIds;
            }
        }

        /// <summary>
        /// Raises the command changes.
        /// </summary>
        private void RaiseCommandChanges()
        {
            // Each account row receives this method as its action, so changes there bring the
            // exclusion list back in step.
            ExcludeTransaction();
        }

        #region Report
        /// <summary>
        /// Exports the specified is export all.
        /// </summary>
        /// <param name="isExportAll">if set to <c>true</c> [is export all].</param>
        private async void Export(bool isExportAll)
        {
            // Exporting all companies can go ahead with no company selected, but a single export
            // needs one.
            if (!isExportAll && (SelectedCompany == null || SelectedCompany.Entity == null))
            {
                return;
            }

            // create a req
            var request = new VATReportRequest()
            {
                FromDate = _glTranFilterReq.FromDate,
                ToDate = _glTranFilterReq.ToDate,
                CoyIds = isExportAll ? CompanyList.Select(x => x.Entity.CoyId).ToList() : new List<string>() { SelectedCompany.Entity.CoyId },
                AccIds = _glTranFilterReq.AccountCodes != null ? string.Join(",", _glTranFilterReq.AccountCodes.ToArray()) : string.Empty,
                Type = VATReportType.GL,
                ExcludedTransactions = string.Join(",", ExcludeTransactionGltIds.Select(x => x))
            };

            // Export is async void because it handles a command. SendExportRequestAsync reports
            // outcomes through dialogs rather than throwing to the caller.
            await SendExportRequestAsync(request);
        }

        /// <summary>
        /// Sends the export asynchronous request.
        /// </summary>
        /// <param name="request">The request.</param>
        private async Task SendExportRequestAsync(VATReportRequest request)
        {
            AddIsBusy();
            try
            {
                // The token is taken as it is and not recreated, unlike in the invoice download.
                var token = GetCurrentCancellationToken();
                // On cancellation this assignment is skipped, so the check below sees whatever
                // _responseIds held before.
                _responseIds = await VMService.DataService.SSFinanceAPI.GenerateVatReport(request, token);
            }
            catch (OperationCanceledException)
            {
                // Expected, catching this so that the code below is not run
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null or empty result is reported as a failure; otherwise each returned id is
            // announced separately.
            if (_responseIds != null && _responseIds.Any())
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");

                foreach (var id in _responseIds)
                {
                    // One message goes out per id, so a request covering several companies can
                    // yield several queued reports.
                    SendRequestMessenger(id);
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Error occurred while generating report, please try again later.");
            }
        }

        /// <summary>
        /// Sends the request messenger.
        /// </summary>
        /// <param name="_reportRequestId">The report request identifier.</param>
        private void SendRequestMessenger(string _reportRequestId)
        {
            // Every queued id gets the same pair of flags, both set to true.
            var _request = new CustomQueueRequest
            {
                RequestId = _reportRequestId,
                OpenDownloadedFile = true,
                ShowFileDownloadedMessage = true
            };

            // The message is tagged with this tab's NavigationContext.ID and marked
            // ChangeTypes.New.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(_request, ChangeTypes.New, NavigationContext.ID));
        }

        /// <summary>
        /// Reports the created.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="reportGenerationMessage">The report generation message.</param>
        void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // Responses for ids from any earlier export are ignored, because _responseIds holds
            // only the latest batch.
            if (reportGenerationMessage != null && _responseIds != null && _responseIds.Any(x => x == reportGenerationMessage.ResponseId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, reportGenerationMessage.MessageContent);
            }
        }

        #endregion

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Fields are cleared directly, not through the properties, so no change notifications
            // or reloads happen during teardown.
            if (_transactionsCollection != null)
            {
                _transactionsCollection.Cleanup();
                _transactionsCollection = null;
            }
            if (_companyList != null)
            {
                _companyList.Clear();
                _companyList = null;
            }
            if (_selectedCompany != null)
            {
                _selectedCompany.Cleanup();
                _selectedCompany = null;
            }
            if (_excludeTransactionGltIds != null)
            {
                _excludeTransactionGltIds.Clear();
                _excludeTransactionGltIds = null;
            }

            _glTranFilterReq = null;
            _exportCommand = null;
            _downloadInvoiceDocumentCommand = null;
            _localStore = null;
            // Removing the handler stops the notification service from calling into this instance
            // after teardown.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            // By this point the collection and cache fields are already null, so Reset has little
            // left to clear.
            Reset();
            base.Cleanup();
        }
    }
}
