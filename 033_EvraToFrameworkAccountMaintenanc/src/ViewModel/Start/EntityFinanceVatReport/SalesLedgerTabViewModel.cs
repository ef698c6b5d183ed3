/*
 * Shows sales ledger invoices for one company at a time over a single calendar month, and queues
 * detail VAT report exports for that company or for all of them. Refresh takes the month and
 * company list from the parent VatReportingViewModel, clears earlier state and selects the first
 * company. Setting SelectedCompany runs BindListData, which either reuses a list cached for that
 * company or builds and refreshes a new one. When a list finishes refreshing, the list shown at
 * that moment is stored under the selected company's id. Export stores the ids that the finance
 * service returns, and ReportCreated, subscribed in the navigation-context constructor, reports
 * only the queue responses that match those ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Interactivity;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountMaintenance.Model;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Notification;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using Telerik.Windows.Controls.GridView;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityFinanceVatReport
{
    public class SalesLedgerTabViewModel : TabItemViewModel<VatReportingViewModel>
    {
        /// <summary>
        /// Ids from the last GenerateVatReport call. ReportCreated checks incoming responses
        /// against them, and each completed export replaces them.
        /// </summary>
        private List<string> _responseIds;

        /// <summary>
        /// First and last day of the month from the last Refresh. The end is day 1 plus one month
        /// minus one day, so a 30-day month runs from day 1 to day 30.
        /// </summary>
        private DateTime _startDate;
        private DateTime _endDate;
        /// <summary>
        /// Loaded lists keyed by CoyId. Refresh creates it, OnRefreshComplete fills it, and
        /// BindListData reads it so that going back to a company does not reload its invoices.
        /// </summary>
        private Dictionary<string, SalesLedgerCollectionViewModel> _selectedCompanyDict;

        #region Properties
        private List<CoyDetailForVatReportWrapper> _companyList;
        public List<CoyDetailForVatReportWrapper> CompanyList
        {
            get { return _companyList; }
            set { Set(() => CompanyList, ref _companyList, value); }
        }

        private CoyDetailForVatReportWrapper _selectedCompany;
        public CoyDetailForVatReportWrapper SelectedCompany
        {
            get { return _selectedCompany; }
            set
            {
                // BindListData runs only when Set reports a change, so assigning the company
                // already selected does not rebind.
                if (Set(() => SelectedCompany, ref _selectedCompany, value))
                {
                    BindListData(SelectedCompany);
                }
            }
        }

        private SalesLedgerCollectionViewModel _salesLedgerInvoiceList;
        public SalesLedgerCollectionViewModel SalesLedgerInvoiceList
        {
            get { return _salesLedgerInvoiceList; }
            set
            {
                Set(() => SalesLedgerInvoiceList, ref _salesLedgerInvoiceList, value);
            }
        }


        private string _headerCur;
        public string HeaderCur
        {
            get { return _headerCur; }
            set { Set(() => HeaderCur, ref _headerCur, value); }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Initialises a new instance of the <see cref="SalesLedgerTabViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public SalesLedgerTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "SALES LEDGER", false)
        {
            // Queue responses from the notification service reach ReportCreated. Cleanup removes
            // this handler.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="SalesLedgerTabViewModel"/> class.
        /// </summary>
        public SalesLedgerTabViewModel()
        {
        }
        #endregion

        public override void Initialise()
        {
            // CompanyList starts as an empty list, so bindings have a list before Refresh supplies
            // the real one.
            CompanyList = new List<CoyDetailForVatReportWrapper>();
            base.Initialise();
        }

        public override void Refresh(VatReportingViewModel parameter)
        {
            if (parameter != null)
            {
                // Reset sets the dictionary to null, so a fresh one is created right after it. Its
                // SelectedCompany = null step finds the list already cleared, so BindListData does
                // nothing there.
                Reset();
                _selectedCompanyDict = new Dictionary<string, SalesLedgerCollectionViewModel>();

                // parameter.MonthDate must have a value, because .Value throws when it is null.
                _startDate = new DateTime(parameter.MonthDate.Value.Year, parameter.MonthDate.Value.Month, 1);
                _endDate = _startDate.AddMonths(1).AddDays(-1);

                CompanyList = parameter.SelectedCompanyList;

                // This assignment starts the first load through the SelectedCompany setter. An
                // empty CompanyList gives null, and then no list is shown.
                SelectedCompany = CompanyList.FirstOrDefault();
            }
        }


        /// <summary>
        /// Binds the invoice list for the given company. A cached company swaps in its stored list.
        /// Any other company gets a new list filtered to its CoyId, its currency, all status
        /// categories and the current month. A null company cleans up and drops the list that is
        /// shown.
        /// </summary>
        private void BindListData(CoyDetailForVatReportWrapper selectedCompany)
        {
            if (selectedCompany != null && selectedCompany.Entity != null)
            {
                if (SalesLedgerInvoiceList != null && _selectedCompanyDict != null && _selectedCompanyDict.ContainsKey(selectedCompany.Entity.CoyId))
                {
                    // Only the items of an outgoing list that is not cached are released; a cached
                    // instance is still held in the dictionary and may be shown again.
                    if (!_selectedCompanyDict.ContainsValue(SalesLedgerInvoiceList))
                        SalesLedgerInvoiceList.CleanupItems();

                    this.HeaderCur = selectedCompany.Entity.Currency;
                    // The cached list is shown again as it is, without a new Refresh.
                    SalesLedgerInvoiceList = _selectedCompanyDict[selectedCompany.Entity.CoyId];
                }
                else
                {
                    // HeaderCur follows the selected company on both a first load and a return to
                    // a cached company.
                    this.HeaderCur = selectedCompany.Entity.Currency;
                    this.SalesLedgerInvoiceList = new SalesLedgerCollectionViewModel(NavigationContext);
                    this.SalesLedgerInvoiceList.SearchRequest = new SalesLedgerInvoiceSearchRequestViewModel(new SalesLedgerInvoiceSearchRequest(), NavigationContext, false);
                    SalesLedgerInvoiceList.SearchRequest.StatusCategory = SalesInvoiceStatusViewCategory.All;
                    this.SalesLedgerInvoiceList.SearchRequest.AccountingCompanyId = selectedCompany.Entity.CoyId;
                    this.SalesLedgerInvoiceList.SearchRequest.FunctionalCurrency = HeaderCur;
                    this.SalesLedgerInvoiceList.SearchRequest.FromEffectiveDate = _startDate;
                    this.SalesLedgerInvoiceList.SearchRequest.ToEffectiveDate = _endDate;
                    // The handler is attached before Refresh, so the new list is cached once its
                    // load completes.
                    this.SalesLedgerInvoiceList.OnRefreshComplete += OnRefreshComplete;
                    this.SalesLedgerInvoiceList.Refresh();
                }
            }
            else
            {
                if (SalesLedgerInvoiceList != null)
                {
                    SalesLedgerInvoiceList.Cleanup();
                    SalesLedgerInvoiceList = null;
                }
            }
        }


        /// <summary>
        /// The cache key is whichever company is selected when the load finishes. An id that is
        /// already present is not added again, so the first stored list is kept.
        /// </summary>
        private void OnRefreshComplete()
        {
            if (SelectedCompany != null && SelectedCompany.Entity != null && !string.IsNullOrEmpty(SelectedCompany.Entity.CoyId)
                && _selectedCompanyDict != null && !_selectedCompanyDict.ContainsKey(SelectedCompany.Entity.CoyId))
            {
                _selectedCompanyDict.Add(SelectedCompany.Entity.CoyId, SalesLedgerInvoiceList);
            }

            // ClearFilterCommand re-checks whether it can run once the list has loaded.
            RaiseCommandChanges();
        }

        #region Method
        private void RaiseCommandChanges()
        {
            if (_clearFilterCommand != null)
            {
                _clearFilterCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion


        #region Clear Filter
        private RelayCommand<VGridView> _clearFilterCommand;
        /// <summary>
        /// Gets the command to clear filter queries.
        /// </summary>
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get { return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters, CanClearFilters)); }
        }
        /// <summary>
        /// Determines whether the filters can be cleared.
        /// </summary>
        /// <param name="dataGrid">The data grid.</param>
        private bool CanClearFilters(VGridView dataGrid)
        {
            // Only a non-null grid is needed; whether any filters are set is not checked.
            return dataGrid != null;
        }

        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended while each column clears its filters, so the grid
                // does not react to every column separately.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (GridViewColumn column in dataGrid.Columns)
                    column.ClearFilters();
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }
        #endregion

        private void Reset()
        {
            // The shown list is only cleared here, while the cached lists below are fully cleaned
            // up.
            if (SalesLedgerInvoiceList != null)
            {
                SalesLedgerInvoiceList.Clear();
                SalesLedgerInvoiceList = null;
            }
            if (SelectedCompany != null)
            {
                SelectedCompany = null;
            }
            if (_selectedCompanyDict != null)
            {
                foreach (var position in _selectedCompanyDict)
                {
                    if (position.Value != null)
                    {
                        position.Value.Cleanup();
                    }
                }

                _selectedCompanyDict.Clear();
                _selectedCompanyDict = null;
            }
        }


        #region Export

        private RelayCommand<bool> _exportCommand;

        /// <summary>
        /// Gets the command to export invoice.
        /// </summary>
        public RelayCommand<bool> ExportCommand
        {
            get { return _exportCommand ?? (_exportCommand = new RelayCommand<bool>(Export)); }
        }

        private async void Export(bool isExportAll)
        {
            // Export reads the range from the last Refresh; with no company selected, a
            // single-company export does nothing.
            if (!isExportAll && (SelectedCompany == null || SelectedCompany.Entity == null))
                return;
            // An export of all companies takes every CoyId in CompanyList; otherwise only the
            // selected company's id is sent. Both use the month range and the Detail report type.
            VATReportRequest request = new VATReportRequest()
            {
                FromDate = _startDate,
                ToDate = _endDate,
                Type = VATReportType.Detail,
                CoyIds = isExportAll ? CompanyList.Select(x => x.Entity.CoyId).ToList() : new List<string>() { SelectedCompany.Entity.CoyId }
            };

            await SendExportRequestAsync(request);
        }
        /// <summary>
        /// Sends export request.
        /// </summary>
        private async Task SendExportRequestAsync(VATReportRequest request)
        {
            AddIsBusy();
            try
            {
                // The current token is reused, not replaced, so this call can be cancelled with
                // whatever else holds it.
                CancellationToken token = GetCurrentCancellationToken();
                _responseIds = await VMService.DataService.SSFinanceAPI.GenerateVatReport(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                // The busy state is released even when the call is cancelled, before any dialog is
                // shown.
                RemoveIsBusy();
            }

            // A null or empty id list shows the error alert. A non-empty list shows one queued
            // message, then sends a notification request for each id.
            if (_responseIds != null && _responseIds.Any())
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                foreach (string item in _responseIds)
                {
                    SendRequestMessenger(item);
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Error occurred while generating report, please try again later.");
            }
        }

        /// <summary>
        /// Sends the request messenger.
        /// </summary>
        /// <param name="_reportRequestId">The _report request id.</param>
        private void SendRequestMessenger(string _reportRequestId)
        {
            // Each request asks for the file to open and for a message when it has downloaded.
            CustomQueueRequest notificationMessage = new CustomQueueRequest();
            notificationMessage.RequestId = _reportRequestId;
            notificationMessage.OpenDownloadedFile = true;
            notificationMessage.ShowFileDownloadedMessage = true;
            // The message carries this tab's NavigationContext.ID, which ties the queue request to
            // this context.
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(notificationMessage, ChangeTypes.NotificationQueueRequested, NavigationContext.ID));
        }

        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // Responses are matched by ResponseId against the ids from the last export. Responses
            // from other requests are ignored.
            if (reportGenerationMessage != null && _responseIds != null && _responseIds.Any(x => x == reportGenerationMessage.ResponseId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, reportGenerationMessage.MessageContent);
            }
        }
        #endregion


        /// <summary>
        /// Releases the shown list, the company list and the commands, and unsubscribes from queue
        /// responses. Cached lists in the dictionary are dropped here without their own Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_companyList != null)
            {
                _companyList.Clear();
                _companyList = null;
            }

            if (_salesLedgerInvoiceList != null)
            {
                _salesLedgerInvoiceList.Cleanup();
                _salesLedgerInvoiceList = null;
            }

            if (_selectedCompany != null)
            {
                _selectedCompany = null;
            }

            _selectedCompanyDict = null;

            _clearFilterCommand = null;
            _exportCommand = null;

            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }
    }
}
