/*
 * Shows general ledger transactions for the companies chosen on a search screen, grouped by
 * account, lets the user flag transactions as excluded, and requests consolidated VAT report
 * exports. Refresh resets state, takes the parameter's company list and selects its first entry;
 * the SelectedCompany setter then calls BindListData. BindListData either reuses a collection
 * cached per company id or fills a filter request from the parameter's accounts and month and
 * refreshes a new collection, which OnRefreshComplete groups by account and caches. Exclusion
 * flags flow back through RaiseCommandChanges into ExcludeTransactionGltIds and onto the
 * parameter, and Export sends them with the filter's dates and account codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using ComMessaging = GalaSoft.MvvmLight.Messaging;
using CommandRelay = GalaSoft.MvvmLight.Command;
using CommonModel = EvraTo.Framework.Common.Model.Finance;
using ServiceLocation = Microsoft.Practices.ServiceLocation;
using TabViewModel = EvraTo.Framework.Common.Module.Patterns.Tabs.TabItemViewModel<EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselVatAccounting.VesselVatAccountingSearchViewModel>;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselVatAccounting
{
    public class VesselGeneralLedgerTabViewModel : TabViewModel
    {
        #region Private Property

        /// <summary>
        /// Ids returned by the most recent export call; ReportCreated alerts only for notifications
        /// whose ResponseId is in this list, and each export replaces it.
        /// </summary>
        private List<string> _responseIds;

        /// <summary>
        /// One filter instance for the whole tab: every collection created in BindListData is
        /// handed this same object, and Export reads its dates and account codes.
        /// </summary>
        private CommonModel.VesselGLConsVATReportDetailRequest _glTranFilterReq;

        /// <summary>
        /// Caches loaded collections by company id. Entries are added only in OnRefreshComplete
        /// after a non-empty result, so a company with no transactions is fetched again each time
        /// it is selected.
        /// </summary>
        private Dictionary<string, VesselGeneralLedgerTransactionCollectionViewModel> _localStore;

        #endregion Private Property

        #region Bound Property

        private List<CoyDetailForVesselVatAccountingWrapper> _companyList;

        public List<CoyDetailForVesselVatAccountingWrapper> CompanyList
        {
            get { return _companyList; }
            set { Set(() => CompanyList, ref _companyList, value); }
        }

        private CoyDetailForVesselVatAccountingWrapper _selectedCompany;

        public CoyDetailForVesselVatAccountingWrapper SelectedCompany
        {
            get { return _selectedCompany; }
            set
            {
                // BindListData runs only when Set reports an actual change; assigning null, as
                // Reset does, also calls it, and its null check makes that a no-op.
                if (Set(() => SelectedCompany, ref _selectedCompany, value))
                {
                    BindListData(SelectedCompany);
                }
            }
        }

        private string _headerCur;

        public string HeaderCur
        {
            get { return _headerCur; }
            set { Set(() => HeaderCur, ref _headerCur, value); }
        }

        private VesselGeneralLedgerTransactionCollectionViewModel _transactionsCollection;

        public VesselGeneralLedgerTransactionCollectionViewModel TransactionsCollection
        {
            get { return _transactionsCollection; }
            set
            {
                Set(() => TransactionsCollection, ref _transactionsCollection, value);
            }
        }

        private List<string> _excludeTransactionGltIds;

        public List<string> ExcludeTransactionGltIds
        {
            get { return _excludeTransactionGltIds; }
            set { Set(() => ExcludeTransactionGltIds, ref _excludeTransactionGltIds, value); }
        }

        private CommandRelay.RelayCommand<bool> _exportCommand;

        public CommandRelay.RelayCommand<bool> ExportCommand
        {
            // Created on first access. The bool argument chooses the scope: true exports every
            // company in CompanyList, false only the selected one.
            get { return _exportCommand ?? (_exportCommand = new CommandRelay.RelayCommand<bool>(Export)); }
        }

        #endregion Bound Property

        #region Constructor

        public VesselGeneralLedgerTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "GENERAL LEDGER", false)
        {
            // Subscribes ReportCreated so queued report results can be announced; Cleanup removes
            // this handler. The parameterless constructor does not subscribe.
            ServiceLocation.ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
           
        }

        public VesselGeneralLedgerTabViewModel()
        {
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Creates the cache, filter, lists and exclusion list before base.Initialise. BindListData
        /// uses _glTranFilterReq without a null check, so this must run before any company is
        /// selected.
        /// </summary>
        public override void Initialise()
        {
            _localStore = new Dictionary<string, VesselGeneralLedgerTransactionCollectionViewModel>();

            _glTranFilterReq = new CommonModel.VesselGLConsVATReportDetailRequest();

            CompanyList = new List<CoyDetailForVesselVatAccountingWrapper>();

            ExcludeTransactionGltIds = new List<string>();

            base.Initialise();
        }

        /// <summary>
        /// A null parameter skips the reset and company selection and is only forwarded to
        /// base.Refresh.
        /// </summary>
        public override void Refresh(VesselVatAccountingSearchViewModel parameter)
        {
            if (parameter != null)
            {
                // Reset sets SelectedCompany to null first, so assigning the first company below
                // counts as a change and rebinds even when it is the same instance as before.
                Reset();

                CompanyList = parameter.SelectedCompanyList;

                // An empty company list yields null, so nothing is bound and
                // TransactionsCollection stays null after the reset.
                SelectedCompany = CompanyList.FirstOrDefault();
            }

            base.Refresh(parameter);
        }

        /// <summary>
        /// Switches the displayed transactions to the given company, from cache when possible,
        /// otherwise by starting a refresh whose completion is handled in OnRefreshComplete.
        /// </summary>
        private void BindListData(CoyDetailForVesselVatAccountingWrapper selectedCompany)
        {
            if (selectedCompany != null
                && selectedCompany.Entity != null)
            {
                HeaderCur = selectedCompany.Entity.Currency;

                _glTranFilterReq.AccountingCompanyId = SelectedCompany.Entity.CoyId;

                if (_localStore != null
                    && _localStore.ContainsKey(selectedCompany.Entity.CoyId))
                {
                    // Items of the collection being replaced are cleaned up before the cached one
                    // takes its place, unless that collection is cached too.
                    if (!_localStore.ContainsValue(TransactionsCollection))
                        TransactionsCollection.CleanupItems();

                    TransactionsCollection = _localStore[selectedCompany.Entity.CoyId];

                    // A cached collection was stored only after a non-empty refresh that built its
                    // grouped list, so the grouped list has at least one entry for First to
                    // select.
                    TransactionsCollection.TransactionListByAccountId.SelectedItem = TransactionsCollection
                            .TransactionListByAccountId.First();
                }
                else
                {
                    // Null when no accounts are selected; Export then sends an AccIds value joined
                    // from an empty list.
                    _glTranFilterReq.AccountCodes = Parameter?.SelectedAccountList != null
                        && Parameter.SelectedAccountList.Any()
                        ? Parameter?.SelectedAccountList.Select(x => x.Identifier).ToList()
                        : null;

                    // Spans the whole calendar month of MonthDate with the time of day dropped:
                    // any day in a 30-day month gives the 1st through the 30th. Without MonthDate
                    // both bounds are today.
                    _glTranFilterReq.FromDate = Parameter.MonthDate.HasValue ? new DateTime(Parameter.MonthDate.Value.Year, Parameter.MonthDate.Value.Month, 1) : DateTime.Today;
                    _glTranFilterReq.ToDate = Parameter.MonthDate.HasValue ? new DateTime(Parameter.MonthDate.Value.Year, Parameter.MonthDate.Value.Month, DateTime.DaysInMonth(Parameter.MonthDate.Value.Year, Parameter.MonthDate.Value.Month)) : DateTime.Today;

                    TransactionsCollection = new VesselGeneralLedgerTransactionCollectionViewModel();

                    TransactionsCollection.GlTranFilterReq = _glTranFilterReq;

                    // Grouping and caching are done in OnRefreshComplete when the collection
                    // signals it has finished loading.
                    TransactionsCollection.OnRefreshComplete += OnRefreshComplete;

                    TransactionsCollection.Refresh();
                }
            }
        }

        /// <summary>
        /// Builds the per-account view from the loaded transactions and caches the collection; an
        /// empty result leaves the grouped list unset and the company uncached.
        /// </summary>
        private void OnRefreshComplete()
        {
            if (TransactionsCollection.Any())
            {
                TransactionsCollection.TransactionListByAccountId = new SpecialisedObservableCollection<VesselGLConsVATReportDetailResponseViewModel>();

                // Groups by account id and description, and each group carries only its own
                // entries. The groups are ordered by account id. RaiseCommandChanges is
                // passed in so that changing an entry's exclusion updates the exclusion list.
                TransactionsCollection.TransactionListByAccountId.AddRange(TransactionsCollection
                .GroupBy(x => new { x.Entity.AccountId, x.Entity.AccountIdDesc })
                .Select(grp => new VesselGLConsVATReportDetailResponseViewModel(
                       new VesselGLConsVATReportDetailResponse()
                       {
                           AccountId = grp.Key.AccountId,
                           AccountIdDesc = grp.Key.AccountIdDesc,
                       }, NavigationContext, grp.Select(y => y.Entity).ToList(), RaiseCommandChanges))
                .OrderBy(o => o.Entity.AccountId).ToList());

                // Preselects the first account group so its transactions are shown without a user
                // click.
                TransactionsCollection.TransactionListByAccountId.SelectedItem = TransactionsCollection.TransactionListByAccountId.FirstOrDefault();

                // ContainsKey check keeps Dictionary.Add from throwing when the company was
                // already cached.
                if (SelectedCompany != null
                    && SelectedCompany.Entity != null
                    && !string.IsNullOrEmpty(SelectedCompany.Entity.CoyId)
                    && _localStore != null
                    && !_localStore.ContainsKey(SelectedCompany.Entity.CoyId))
                {
                    _localStore.Add(SelectedCompany.Entity.CoyId, TransactionsCollection);
                }
            }
        }

        /// <summary>
        /// Cleans up the current collection and every non-empty cached collection, clears the
        /// selection and empties the cache. ExcludeTransactionGltIds is not touched here.
        /// </summary>
        private void Reset()
        {
            if (TransactionsCollection != null)
            {
                TransactionsCollection.Cleanup();

                TransactionsCollection = null;
            }

            if (SelectedCompany != null)
            {
                SelectedCompany = null;
            }

            if (_localStore?.Any() == true)
            {
                foreach (var item in _localStore)
                {
                    if (item.Value.Any())
                    {
                        item.Value.Cleanup();
                    }
                }

                _localStore.Clear();
            }
        }

        /// <summary>
        /// Brings ExcludeTransactionGltIds in line with the flags of the current company's
        /// transactions: newly flagged ids are added, unflagged ones removed, and ids from other
        /// companies stay as they are. The same list instance is then assigned to the search
        /// parameter.
        /// </summary>
        private void ExcludeTransaction()
        {
            if (TransactionsCollection != null
                && TransactionsCollection.TransactionListByAccountId != null)
            {
                foreach (var item in TransactionsCollection.TransactionListByAccountId)
                {
                    if (item.TransactionList != null)
                    {
                        foreach (var tran in item.TransactionList)
                        {
                            if (tran.IsExcludeTransaction
                                && !ExcludeTransactionGltIds.Contains(tran.Entity.GltId))
                            {
                                ExcludeTransactionGltIds.Add(tran.Entity.GltId);
                            }
                            else if (!tran.IsExcludeTransaction
                                && ExcludeTransactionGltIds.Contains(tran.Entity.GltId))
                            {
                                ExcludeTransactionGltIds.Remove(tran.Entity.GltId);
                            }
                        }
                    }
                }

                Parameter.ExcludedGlIds = ExcludeTransactionGltIds;
            }
        }

        /// <summary>
        /// Passed to each account group in OnRefreshComplete as the callback for exclusion changes,
        /// so every flag change resynchronises the exclusion list.
        /// </summary>
        private void RaiseCommandChanges()
        {
            ExcludeTransaction();
        }

        /// <summary>
        /// Async void because it is a command handler. Exporting only the selected company with no
        /// company selected returns without a request. Excluded ids are joined with commas, so ids
        /// A and B become "A,B".
        /// </summary>
        private async void Export(bool isExportAll)
        {
            if (!isExportAll && (SelectedCompany == null || SelectedCompany.Entity == null))
            {
                return;
            }

            VATReportRequest request = new VATReportRequest
            {
                FromDate = _glTranFilterReq.FromDate,
                ToDate = _glTranFilterReq.ToDate,
                CoyIds = isExportAll ? CompanyList.Select(x => x.Entity.CoyId).ToList() : new List<string>() { SelectedCompany.Entity.CoyId },
                AccIds = string.Join(",", _glTranFilterReq.AccountCodes ?? new List<string>()),
                Type = VATReportType.CONSOLIDATED,
                ExcludedTransactions = string.Join(",", ExcludeTransactionGltIds.Select(x => x))
            };

            await SendExportRequestAsync(request);
        }

        /// <summary>
        /// Shows the busy indicator for the duration of the service call. A cancelled call is
        /// swallowed, leaving _responseIds as it was before this call, and the alert below is
        /// chosen from that value.
        /// </summary>
        private async Task SendExportRequestAsync(VATReportRequest request)
        {
            AddIsBusy();

            try
            {
                var token = GetCurrentCancellationToken();

                _responseIds = await VMService.DataService.SSFinanceAPI.GenerateVesConsVatReport(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (_responseIds != null && _responseIds.Any())
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Report print request has been queued for processing.");

                // Each queued id gets its own queue request message so each report is tracked and
                // downloaded separately.
                foreach (var item in _responseIds)
                {
                    SendRequestMessenger(item);
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Failed, "Error occurred while generating report, please try again later.");
            }
        }

        // Send Processing Request
        private void SendRequestMessenger(string _reportRequestId)
        {
            // Asks the receiver to open the downloaded file and show a download message; the
            // message is tagged with this tab's NavigationContext.ID.
            var queueRequestMessage = new CustomQueueRequest
            {
                RequestId = _reportRequestId,
                OpenDownloadedFile = true,
                ShowFileDownloadedMessage = true
            };

            ComMessaging.Messenger.Default.Send(
            new EntityChangedMessage<CustomQueueRequest>(
                queueRequestMessage, ChangeTypes.Add, NavigationContext.ID));
        }

        // Backend Service Notify
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // Notifications arrive for every queued report in the application; only those matching
            // this tab's last export ids are shown.
            if (reportGenerationMessage != null
                && _responseIds != null && _responseIds.Any(x => x == reportGenerationMessage.ResponseId)
                )
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, reportGenerationMessage.MessageContent);
            }
        }

        /// <summary>
        /// Releases fields through their backing fields, so no change notifications are raised and
        /// clearing the selection does not call BindListData. The notification handler is then
        /// removed before Reset and base cleanup run.
        /// </summary>
        public override void Cleanup()
        {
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

            _localStore = null;

            ServiceLocation.ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;

            Reset();

            base.Cleanup();
        }

        #endregion Methods
    }
}
