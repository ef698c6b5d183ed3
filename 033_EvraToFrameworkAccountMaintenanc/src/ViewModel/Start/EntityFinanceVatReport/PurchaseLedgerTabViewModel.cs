/*
 * Shows one month's purchase ledger invoices for the companies chosen on the parent VAT reporting
 * view, one company at a time, and queues VAT report exports. Refresh works out the month's date
 * range, drops all cached data and selects the first company. The SelectedCompanyItem setter then
 * calls CompanySelectionChanged, which either reuses a collection cached for that company or
 * builds and refreshes a new one; OnRefreshComplete then adds the new collection to the
 * per-company cache. Export sends a report request, keeps the returned ids and forwards each id
 * through the messenger. ReportCreated is subscribed in the constructor and removed in Cleanup,
 * and it alerts only for responses whose id is among the kept ids.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.DocumentAPI;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityFinanceVatReport
{
    // DESKTOP
    public class PurchaseLedgerTabViewModel : TabItemViewModel<VatReportingViewModel>
    {
        #region Fields

        /// <summary>
        /// Ids returned by the latest completed export request. ReportCreated alerts only for queue
        /// responses whose ResponseId is in this list, and each completed export replaces it.
        /// </summary>
        List<string> _responseIds;
        List<CoyDetailForVatReportWrapper> _companyList;
        PurchaseLedgerCollectionViewModel _purchaseLedgerInvoiceList;
        CoyDetailForVatReportWrapper _selectedCompanyItem;
        /// <summary>
        /// First and last day of the month taken from the parent's MonthDate in Refresh. They are
        /// copied into the effective-date range of each new search and into every export request.
        /// </summary>
        DateTime _toDate, _fromDate;
        string _functionalAmountHeader;
        /// <summary>
        /// Collections already loaded, keyed by company id, so switching back to a company shows
        /// its data without another fetch. OnRefreshComplete fills it, Refresh recreates it empty,
        /// and Reset empties it and sets it to null.
        /// </summary>
        Dictionary<string, PurchaseLedgerCollectionViewModel> _selectedCompanyDict;       
        RelayCommand<PurchaseLedgerTabDetailViewModel> _downloadInvoiceNonPODocumentCommand;
        RelayCommand<string> _downloadRemittanceAdviceDocumentCommand;
        RelayCommand<VGridView> _clearFilterCommand;
        RelayCommand<bool> _exportCommand;

        #endregion

        #region Properties

        /// <summary>
        /// CompanyList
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

        public PurchaseLedgerCollectionViewModel PurchaseLedgerInvoiceList
        {
            get
            {
                return _purchaseLedgerInvoiceList;
            }
            set
            {
                Set(() => PurchaseLedgerInvoiceList, ref _purchaseLedgerInvoiceList, value);
            }
        }

        public CoyDetailForVatReportWrapper SelectedCompanyItem
        {
            get
            {
                return _selectedCompanyItem;
            }
            set
            {
                // CompanySelectionChanged runs only when Set reports a real change and the new
                // value is not null. Assigning the same company again or clearing the selection
                // loads nothing.
                if (Set(() => SelectedCompanyItem, ref _selectedCompanyItem, value))
                {
                    if (SelectedCompanyItem != null)
                    {
                        CompanySelectionChanged(SelectedCompanyItem);
                    }
                }
            }
        }

        public string FunctionalAmountHeader
        {
            get
            {
                return _functionalAmountHeader;
            }
            set
            {
                Set(() => FunctionalAmountHeader, ref _functionalAmountHeader, value);
            }
        }

        public RelayCommand<PurchaseLedgerTabDetailViewModel> DownloadInvoiceNonPODocumentCommand
        {
            get
            {
                return _downloadInvoiceNonPODocumentCommand ?? (_downloadInvoiceNonPODocumentCommand = new RelayCommand<PurchaseLedgerTabDetailViewModel>(DownloadInvoiceNonPODocument));
            }
        }

        public RelayCommand<string> DownloadRemittanceAdviceDocumentCommand
        {
            get
            {
                return _downloadRemittanceAdviceDocumentCommand ?? (_downloadRemittanceAdviceDocumentCommand = new RelayCommand<string>(DownloadRemittanceAdviceDocument));
            }
        }

        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                // The grid to clear arrives as the command parameter. CanClearFilters only checks
                // that it is present, and RaiseCommandChanges asks the command to check again
                // after each load.
                return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters, CanClearFilters));
            }
        }

        public RelayCommand<bool> ExportCommand
        {
            get
            {
                // The bool parameter chooses every company in CompanyList (true) or only the
                // selected company (false).
                return _exportCommand ?? (_exportCommand = new RelayCommand<bool>(Export));
            }
        }

        #endregion

        #region Cotr
        public PurchaseLedgerTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "PURCHASE LEDGER")
        {
            #region Subscribe for live updates
            #region Subscribe - QueueRequest Updated
            // Queue responses from the notification service arrive in ReportCreated, and Cleanup
            // removes this handler. The parameterless constructor below makes no such
            // subscription.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            #endregion
            #endregion
        }

        public PurchaseLedgerTabViewModel()
        {
        }

        #endregion

        #region Override

        public override void Initialise()
        {
            // Starts with an empty list so the company list is not null before the first Refresh
            // supplies one.
            CompanyList = new List<CoyDetailForVatReportWrapper>();
            base.Initialise();
        }

        public override void Refresh(VatReportingViewModel parameter)
        {
            // A null parameter leaves the current data and selection untouched.
            if (parameter != null)
            {
                // Reset sets the selection to null first. Assigning a non-null first company below
                // is then always a change for Set, so data loads even when it is the same company
                // as before.
                Reset();
                // The cache must exist before the selection is set, because OnRefreshComplete adds
                // to it only when it is not null.
                _selectedCompanyDict = new Dictionary<string, PurchaseLedgerCollectionViewModel>();
                // MonthDate must have a value, or .Value throws InvalidOperationException. Any day
                // in a 30-day month gives the 1st here and, after adding one month and subtracting
                // one day, the 30th for _toDate. Both dates must be set before the selection
                // below, because CompanySelectionChanged copies them into the search.
                _fromDate = new DateTime(parameter.MonthDate.Value.Year, parameter.MonthDate.Value.Month, 1);
                _toDate = _fromDate.AddMonths(1).AddDays(-1);
                CompanyList = parameter.SelectedCompanyList;
                // Assigning through the property triggers CompanySelectionChanged. An empty
                // company list gives null, and nothing loads.
                SelectedCompanyItem = CompanyList.FirstOrDefault();
            }
        }

        #endregion

        #region Methods

        void CompanySelectionChanged(CoyDetailForVatReportWrapper selectedCompanyItem)
        {
            if (selectedCompanyItem != null && selectedCompanyItem.Entity != null)
            {
                // Cache hit: the collection stored for this company is shown again without a new
                // fetch. The check also needs a current collection, so when none is shown yet a
                // new one is always built.
                if (PurchaseLedgerInvoiceList != null && _selectedCompanyDict != null && _selectedCompanyDict.ContainsKey(selectedCompanyItem.Entity.CoyId)) //Clear and remove current data and Get previously selected company type data
                {
                    // Only the items of an outgoing list that is not cached are cleared; a cached
                    // list is kept whole, so it can be shown again later.
                    if (!_selectedCompanyDict.ContainsValue(PurchaseLedgerInvoiceList))
                        PurchaseLedgerInvoiceList.CleanupItems();
                    PurchaseLedgerInvoiceList = _selectedCompanyDict[selectedCompanyItem.Entity.CoyId];
                }
                else
                {
                    // Cache miss: the new collection searches every invoice status category of
                    // this company, with effective dates inside the current month range. The
                    // search is flagged as an entity accounting company search and uses no agent
                    // status category.
                    PurchaseLedgerInvoiceList = new PurchaseLedgerCollectionViewModel(NavigationContext);
                    PurchaseLedgerInvoiceList.PurchaseLedgerSearchRequest = new PurchaseLedgerInvoiceSearchRequest();
                    PurchaseLedgerInvoiceList.PurchaseLedgerSearchRequest.AccountingCompanyId = selectedCompanyItem.Entity.CoyId;
                    PurchaseLedgerInvoiceList.PurchaseLedgerSearchRequest.StatusCategory = InvoiceStatusViewCategory.All;
                    PurchaseLedgerInvoiceList.PurchaseLedgerSearchRequest.IsForEntityAccountingCompany = true;
                    PurchaseLedgerInvoiceList.PurchaseLedgerSearchRequest.FromEffectiveDate = _fromDate;
                    PurchaseLedgerInvoiceList.PurchaseLedgerSearchRequest.ToEffectiveDate = _toDate;
                    PurchaseLedgerInvoiceList.PurchaseLedgerSearchRequest.AgentStatusCategory = AgentInvoiceStatusViewCategory.None;
                    // The handler caches this collection after it loads, so the subscription must
                    // come before Refresh starts the fetch.
                    PurchaseLedgerInvoiceList.OnRefreshComplete += OnRefreshComplete;
                    PurchaseLedgerInvoiceList.Refresh();
                }

                #region Change column header with company currency (Functional amount)
                // With currency EUR the header reads FUNCTIONAL AMOUNT (EUR). A blank currency
                // gives FUNCTIONAL AMOUNT followed by a trailing space.
                FunctionalAmountHeader = "FUNCTIONAL AMOUNT " + (string.IsNullOrWhiteSpace(selectedCompanyItem.Entity.Currency) ? "" : "(" + selectedCompanyItem.Entity.Currency + ")");
                #endregion
            }
        }
        /// <summary>
        /// Returns the tab to an empty state before a new month is loaded. It resets the shown
        /// collection, clears the selection, and cleans up every cached collection before dropping
        /// the cache; the shown collection stays assigned.
        /// </summary>
        void Reset()
        {
            if (PurchaseLedgerInvoiceList != null)
            {
                PurchaseLedgerInvoiceList.Reset();
            }
            if (SelectedCompanyItem != null)
            {
                SelectedCompanyItem = null;
            }

            if (_selectedCompanyDict != null)
            {
                foreach (KeyValuePair<string, PurchaseLedgerCollectionViewModel> dictItem in _selectedCompanyDict)
                {
                    if (dictItem.Value != null)
                    {
                        dictItem.Value.Cleanup();
                    }
                }
                _selectedCompanyDict.Clear();
                _selectedCompanyDict = null;
            }
        }

        #region Online Doc API
        /* Get Non PO Invoice Document */
        async void DownloadInvoiceNonPODocument(PurchaseLedgerTabDetailViewModel selectedDocument)
        {
            if (selectedDocument != null)
            {
                AddIsBusy();
                try
                {
                    // The previous cancellation token is released and a new one is created for
                    // this download.
                    ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = CreateCurrentCancelationToken();

                    var path = string.Empty;
                    path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadInvoiceDocument(new DownloadInvoiceDocumentRequest()
                    {
                        EttId = selectedDocument.DocumentEttId,
                        CoyId = selectedDocument.AccountingCompanyID,
                        InhVoucher = selectedDocument.VoucherNumber
                    }, null, cancelToken);

                    // A blank result opens nothing. Otherwise the path is passed to Process.Start,
                    // which opens it with the associated application.
                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        Process.Start(path);
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /* Get Remittance Advice Document */
        void DownloadRemittanceAdviceDocument(string documentId)
        {
            // The task is not awaited, so the command returns at once while the download carries
            // on.
            var task = GetRemittanceAdviceDocument(documentId);
        }
        async Task GetRemittanceAdviceDocument(string documentId)
        {
            // A null or empty document id does nothing and shows no busy state.
            if (!string.IsNullOrEmpty(documentId))
            {
                AddIsBusy();
                try
                {
                    ReleaseCurrentCancelationToken();
                    CancellationToken cancelToken = CreateCurrentCancelationToken();

                    ProgressIndicator progress = new ProgressIndicator();
                    // The remittance advice is requested by its document id together with a fixed
                    // second identifier. As with invoices, a blank result opens nothing.
                    var path = await VMService.DataService.SolmeLixDocumentServiceAPI.DownloadDocument(new DownloadDocumentRequest()
                    {
                        EttId = documentId,
                        EtxId = "GLAS00000020"
                    }, null, GetCurrentCancellationToken());

                    if (!string.IsNullOrWhiteSpace(path))
                    {
                        Process.Start(path);
                    }
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }
        #endregion

        #region Clear Filtering
        bool CanClearFilters(VGridView arg)
        {
            return arg != null;
        }
        void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended while each column drops its filters and resumed once
                // at the end, so listeners see one change instead of one per column.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (var columns in dataGrid.Columns)
                {
                    columns.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }
        #endregion

        /// <summary>
        /// Caches the shown collection under the company selected when the load completes, and
        /// keeps only the first entry for each company id. It then has command availability checked
        /// again.
        /// </summary>
        void OnRefreshComplete()
        {
            if (SelectedCompanyItem != null && SelectedCompanyItem.Entity != null &&
                !string.IsNullOrWhiteSpace(SelectedCompanyItem.Entity.CoyId))
            {
                #region Cache data on tab change
                if (_selectedCompanyDict != null && !_selectedCompanyDict.ContainsKey(SelectedCompanyItem.Entity.CoyId))
                {
                    _selectedCompanyDict.Add(SelectedCompanyItem.Entity.CoyId, PurchaseLedgerInvoiceList);
                }
                #endregion
            }
            RaiseCommandChanges();
        }
        /// <summary>
        /// Only the clear-filter command has a CanExecute check, so it is the only command checked
        /// again.
        /// </summary>
        void RaiseCommandChanges()
        {
            if (_clearFilterCommand != null)
            {
                _clearFilterCommand.RaiseCanExecuteChanged();
            }
        }

        async void Export(bool isExportAll)
        {
            // A single-company export needs a selected company with an entity. Export-all does not
            // look at the selection.
            if (!isExportAll && (SelectedCompanyItem == null || SelectedCompanyItem.Entity == null))
            {
                return;
            }

            // With three companies in CompanyList, export-all sends all three ids, and each entry
            // needs a non-null Entity. Otherwise only the selected company's id is sent. The dates
            // are the month range set by Refresh.
            var request = new VATReportRequest()
            {
                FromDate = _fromDate,
                ToDate = _toDate,
                Type = VATReportType.PurchaseLedger,
                CoyIds = isExportAll ? CompanyList.Select(x => x.Entity.CoyId).ToList() : new List<string> { SelectedCompanyItem.Entity.CoyId }
            };

            var token = GetCurrentCancellationToken();
            await SendExportRequestAsync(request);
        }
        async Task SendExportRequestAsync(VATReportRequest request)
        {
            AddIsBusy();

            try
            {
                var token = GetCurrentCancellationToken();
                // Each returned id stands for one queued report, and the list replaces the ids
                // that ReportCreated matches against.
                _responseIds = await VMService.DataService.SSFinanceAPI.GenerateVatReport(request, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            #region Queue / Export report (Messenger request)
            // The ids are forwarded only after the busy state is removed. A null or empty list is
            // reported to the user as an error.
            if (_responseIds != null && _responseIds.Any())
            {
                VMService.DialogService.AlertOnUI(MessageType.Correct, "Report print request has been queued for processing.");
                foreach (var item in _responseIds)
                    SendRequestMessenger(item);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Error occurred while generating report, please try again later.");
            }
            #endregion
        }
        /// <summary>
        /// Publishes an insert message carrying the request id and this tab's navigation id. The
        /// message asks for the downloaded file to be opened and a downloaded message to be shown.
        /// </summary>
        void SendRequestMessenger(string _reportRequestId)
        {
            var customQueueRequest = new CustomQueueRequest();
            customQueueRequest.RequestId = _reportRequestId;
            customQueueRequest.OpenDownloadedFile = true;
            customQueueRequest.ShowFileDownloadedMessage = true;

            #region Initiate request through messenger
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customQueueRequest, ChangeTypes.Insert, NavigationContext.ID));
            #endregion
        }
        /// <summary>
        /// Every queue response comes through the same event, so only responses whose id came from
        /// this tab's latest export show an alert with the response text.
        /// </summary>
        void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null)
            {
                if (_responseIds != null && _responseIds.Any(x => x == reportGenerationMessage.ResponseId))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Correct, reportGenerationMessage.MessageContent);
                }
            }
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Releases the company list, the shown collection, the selected company and every cached
        /// collection, then drops the commands. If a command is read again, its getter rebuilds it.
        /// The queue-response handler is removed before base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_companyList != null)
            {
                _companyList.Clear();
                _companyList = null;
            }

            if (_purchaseLedgerInvoiceList != null)
            {
                _purchaseLedgerInvoiceList.Cleanup();
                _purchaseLedgerInvoiceList = null;
            }

            if (_selectedCompanyItem != null)
            {
                _selectedCompanyItem.Cleanup();
                _selectedCompanyItem = null;
            }

            if (_selectedCompanyDict != null)
            {
                foreach (KeyValuePair<string, PurchaseLedgerCollectionViewModel> dictItem in _selectedCompanyDict)
                {
                    if (dictItem.Value != null)
                    {
                        dictItem.Value.Cleanup();
                    }
                }
                _selectedCompanyDict.Clear();
                _selectedCompanyDict = null;
            }

            _downloadInvoiceNonPODocumentCommand = null;
            _downloadRemittanceAdviceDocumentCommand = null;
            _clearFilterCommand = null;
            _exportCommand = null;

            #region Unsubscribe - QueueResponse Updated
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            #endregion

            base.Cleanup();
        }
        #endregion
    }
}
