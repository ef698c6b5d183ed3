/*
 * Shows posted sales invoices for one calendar month, one company at a time, for the companies
 * picked in the parent search, and totals their VAT. Refresh resets state, works out the month
 * bounds and selects the first company. The SelectedCompany setter then calls
 * CompanySelectionChanged. That method either reuses a collection cached by company id or builds a
 * new one, whose OnRefreshComplete callback caches it and recomputes the total. Export sends a VAT
 * report request for the selected company or for all companies and forwards each returned id
 * through the messenger, and ReportCreated alerts when a queued response with one of those ids
 * arrives.
 */
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using System.Threading.Tasks;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Resource.Controls;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselVatAccounting
{
    public class VesselSalesLedgerTabViewModel : TabItemViewModel<VesselVatAccountingSearchViewModel>
    {
        #region Private Fields

        /// <summary>
        /// Ids returned by the most recent export request; ReportCreated compares incoming queue
        /// responses against this list, and each export replaces it.
        /// </summary>
        private List<string> _responseIds;
        /// <summary>
        /// First day of the searched month, set in Refresh together with _endDate and used by both
        /// the invoice search and the export request.
        /// </summary>
        private DateTime _startDate;

        private DateTime _endDate;

        /// <summary>
        /// Cache of loaded invoice collections keyed by company id, filled in OnRefreshComplete and
        /// rebuilt on every Refresh; while it is null nothing is cached or reused.
        /// </summary>
        private Dictionary<string, VesselSalesLedgerCollectionViewModel> _selectedCompanyDict = null;

        private List<CoyDetailForVesselVatAccountingWrapper> _companyList;

        private CoyDetailForVesselVatAccountingWrapper _selectedCompany = null;

        private VesselSalesLedgerCollectionViewModel _salesLedgerInvoiceList = null;

        private string _headerCur;
        private decimal _totalVATAmount;

        #endregion Private Fields

        #region Public Properties
        public List<CoyDetailForVesselVatAccountingWrapper> CompanyList
        {
            get { return _companyList; }
            set { Set(() => CompanyList, ref _companyList, value); }

        }

        public CoyDetailForVesselVatAccountingWrapper SelectedCompany
        {
            get { return _selectedCompany; }
            set
            {
                // Set returns false when the value is unchanged, so reselecting the current
                // company does not reload, and assigning null (as Reset does) leaves the list
                // alone.
                if (Set(() => SelectedCompany, ref _selectedCompany, value))
                {
                    if (SelectedCompany != null)
                    {
                        CompanySelectionChanged(SelectedCompany);
                    }
                }
            }
        }

        public VesselSalesLedgerCollectionViewModel SalesLedgerInvoiceList
        {
            get { return _salesLedgerInvoiceList; }
            set { Set(() => SalesLedgerInvoiceList, ref _salesLedgerInvoiceList, value); }

        }

        public string HeaderCur
        {
            get { return _headerCur; }
            set { Set(() => HeaderCur, ref _headerCur, value); }
        }
        public decimal TotalVATAmount
        {
            get { return _totalVATAmount; }
            set { Set(() => TotalVATAmount, ref _totalVATAmount, value); }

        }

        #endregion Public Properties

        #region Commands

        private RelayCommand<VGridView> _clearFilterCommand;

        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                // Created lazily on first access; RaiseCommandChanges only re-queries CanExecute
                // once this field exists.
                return _clearFilterCommand ?? (_clearFilterCommand =
                    new RelayCommand<VGridView>(ClearFilters, CanClearFilters));
            }
        }

        #endregion Commands

        #region Export Command

        private RelayCommand<bool> _exportCommand;
        public RelayCommand<bool> ExportCommand
        {
            // The bool argument chooses the scope: true exports every company in CompanyList,
            // false only the selected one.
            get { return _exportCommand ?? (_exportCommand = new RelayCommand<bool>(Export)); }
        }

        #endregion Export Command

        public VesselSalesLedgerTabViewModel(INavigationContext navigationContext)
            : base(navigationContext, "SALES LEDGER", false)
        {
            // Cleanup removes this handler; without that the notification service keeps a
            // reference to this view model and ReportCreated keeps running after the tab is gone.
            ServiceLocator.Current
                          .GetInstance<INotificationService>()
                          .OnQueueResponseReceived += ReportCreated;
        }

        /// <summary>
        /// This constructor subscribes to nothing; removing the handler in Cleanup is then a
        /// harmless no-op.
        /// </summary>
        public VesselSalesLedgerTabViewModel() { }

        #region Custom Method

        public override void Initialise()
        {
            CompanyList = new List<CoyDetailForVesselVatAccountingWrapper>();
            base.Initialise();
        }

        public override void Refresh(VesselVatAccountingSearchViewModel parameter)
        {
            if (parameter != null)
            {
                // Reset sets SelectedCompany to null first, so the assignment below always counts
                // as a change and starts a load even when the same company object comes back.
                Reset();

                _selectedCompanyDict = new Dictionary<string, VesselSalesLedgerCollectionViewModel>();

                // MonthDate must have a value or Value throws. Only year and month are kept, so
                // any day in the month maps to day 1.
                _startDate = new DateTime(parameter.MonthDate.Value.Year, parameter.MonthDate.Value.Month, 1);
                // One month ahead minus one day gives the last day at midnight; for a 30-day month
                // the range is day 1 to day 30.
                _endDate = _startDate.AddMonths(1).AddDays(-1);
                CompanyList = parameter.SelectedCompanyList;
                // An empty list yields null, which the setter ignores, so no collection is created
                // and SalesLedgerInvoiceList stays null.
                SelectedCompany = CompanyList.FirstOrDefault();
            }
        }

        private void CompanySelectionChanged(CoyDetailForVesselVatAccountingWrapper selectedCompany)
        {
            if (selectedCompany != null && selectedCompany.Entity != null)
            {
                // The cached path needs a collection already on screen and a cache entry for this
                // company; any other case, including the first selection after Reset, starts a
                // fresh load.
                if (SalesLedgerInvoiceList != null && this._selectedCompanyDict != null &&
                        _selectedCompanyDict.ContainsKey(selectedCompany.Entity.CoyId))
                {
                    // Clearing first forces a change notification, so the view rebinds even if the
                    // cached instance is the one already shown.
                    SalesLedgerInvoiceList = null;
                    SalesLedgerInvoiceList = _selectedCompanyDict[selectedCompany.Entity.CoyId];
                    if (SalesLedgerInvoiceList != null && SalesLedgerInvoiceList.Any())
                    {
                        TotalVATAmount = SalesLedgerInvoiceList.Sum(x => x.VATAmount) ?? 0;
                    }
                    else
                    {
                        TotalVATAmount = 0;
                    }
                }
                else
                {
                    // Uncached companies get their own collection; the one shown before usually
                    // survives in the cache, so it is not cleaned up here.
                    SalesLedgerInvoiceList = new VesselSalesLedgerCollectionViewModel(NavigationContext);
                    SalesLedgerInvoiceList.SearchRequest = new SalesInvoiceConsolidatedSearchRequest()
                    {
                        StatusCategory = SalesInvoiceStatusViewCategory.Posted,
                        AccountingCompanyId = selectedCompany.Entity.CoyId,
                        FromDate = _startDate,
                        ToDate = _endDate,
                        AccountCodes = Parameter != null && Parameter.SelectedAccountList != null
                            && Parameter.SelectedAccountList.Any() ? Parameter.SelectedAccountList.Select(x => x.Identifier).ToList() : null
                    };
                    // The load is asynchronous, and the callback caches the result under whichever
                    // company is selected when it completes.
                    SalesLedgerInvoiceList.OnRefreshComplete += OnRefreshComplete;
                    SalesLedgerInvoiceList.Refresh();
                }

                HeaderCur = selectedCompany.Entity.Currency;
            }
            else
            {
                // The setter never passes null, so this branch runs only for a company whose
                // Entity is null; it disposes the shown list.
                if (SalesLedgerInvoiceList != null)
                {
                    SalesLedgerInvoiceList.Cleanup();
                    SalesLedgerInvoiceList = null;
                }
            }
        }

        private void OnRefreshComplete()
        {
            if (SelectedCompany != null && SelectedCompany.Entity != null
                && !string.IsNullOrEmpty(SelectedCompany.Entity.CoyId)
                && this._selectedCompanyDict != null &&
                !_selectedCompanyDict.ContainsKey(SelectedCompany.Entity.CoyId))
            {
                // The ContainsKey check above keeps Add from throwing on a company that is already
                // cached.
                _selectedCompanyDict.Add(SelectedCompany.Entity.CoyId, SalesLedgerInvoiceList);
            }

            // Recomputes the total from the freshly loaded rows; an empty or missing list gives 0.
            if (SalesLedgerInvoiceList != null && SalesLedgerInvoiceList.Any())
            {
                TotalVATAmount = SalesLedgerInvoiceList.Sum(x => x.VATAmount) ?? 0;
            }
            else
            {
                TotalVATAmount = 0;
            }

            RaiseCommandChanges();
        }
        private void RaiseCommandChanges()
        {
            if (_clearFilterCommand != null)
            {
                _clearFilterCommand.RaiseCanExecuteChanged();
            }
        }
        private bool CanClearFilters(VGridView dataGrid)
        {
            return dataGrid != null;
        }

        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Suspending notifications lets the grid refilter once after all columns are
                // cleared, instead of once per column.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (GridViewColumn column in dataGrid.Columns)
                {
                    column.ClearFilters();
                }

                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        /// <summary>
        /// Reset all the properties.
        /// </summary>
        private void Reset()
        {
            if (SalesLedgerInvoiceList != null)
            {
                // The list is only cleared here, because it is normally also in the cache, whose
                // loop below calls Cleanup on every cached collection.
                SalesLedgerInvoiceList.Clear();
                SalesLedgerInvoiceList = null;
            }

            if (SelectedCompany != null)
            {
                // Goes through the setter, which ignores null, so this triggers no load.
                SelectedCompany = null;
            }

            if (_selectedCompanyDict != null)
            {
                foreach (var item in _selectedCompanyDict)
                {
                    if (item.Value != null)
                    {
                        item.Value.Cleanup();
                    }
                }
                _selectedCompanyDict.Clear();
                _selectedCompanyDict = null;
            }
        }
        #endregion Custom Method

        #region Export

        private async void Export(bool isExportAll)
        {
            // A single-company export needs a selected company with an entity; export-all skips
            // this check.
            if (!isExportAll && (SelectedCompany == null || SelectedCompany.Entity == null))
            {
                return;
            }

            // Account ids are joined with commas for the request, so ids "A" and "B" become "A,B";
            // with no accounts chosen the value is null.
            string[] accIds = Parameter != null && Parameter.SelectedAccountList != null
                            && Parameter.SelectedAccountList.Any() ? Parameter.SelectedAccountList.Select(x => x.Identifier).ToArray() : null;

            var request = new VATReportRequest
            {
                FromDate = _startDate,
                ToDate = _endDate,
                CoyIds = isExportAll ? CompanyList.Select(x => x.Entity.CoyId).ToList() : new List<string> { SelectedCompany.Entity.CoyId },
                AccIds = accIds != null ? String.Join(",", accIds) : null,
                Type = VATReportType.SalesLedgerReport
            };


            await SendExportRequestAsync(request);
        }

        private async Task SendExportRequestAsync(VATReportRequest request)
        {
            // The busy indicator is removed in finally, so it clears even if the call fails or is
            // cancelled.
            AddIsBusy();
            try
            {
                var token = GetCurrentCancellationToken();

                _responseIds = await VMService.DataService.SSFinanceAPI.GenerateVesConsVatReport(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            // A null or empty id list is treated as failure and shows an error alert instead of
            // the queued message.
            if (_responseIds != null && _responseIds.Any())
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Report print request has been queued for processing.");
                foreach (var item in _responseIds)
                {
                    SendRequestMessenger(item);
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Error occurred while generating report, please try again later.");
            }
        }

        private void SendRequestMessenger(string _reportRequestId)
        {
            // One queue request is sent per returned id, asking for the downloaded file to be
            // opened and a message shown. The request is tagged with this tab's navigation context
            // id.
            CustomQueueRequest queueItem = new CustomQueueRequest();
            queueItem.RequestId = _reportRequestId;
            queueItem.OpenDownloadedFile = true;
            queueItem.ShowFileDownloadedMessage = true;
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(queueItem, ChangeTypes.Update, NavigationContext.ID));
        }

        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // Only responses whose id belongs to the latest export raise an alert; responses for
            // other requests are ignored.
            if (reportGenerationMessage != null && _responseIds != null && _responseIds.Any(x => x == reportGenerationMessage.ResponseId))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, reportGenerationMessage.MessageContent);
            }
        }

        #endregion Export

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

            // The cached collections are not cleaned up individually here; only the dictionary
            // reference is dropped.
            _selectedCompanyDict = null;
            _clearFilterCommand = null;
            _exportCommand = null;

            // Matches the subscription made in the constructor taking a navigation context.
            ServiceLocator.Current
                        .GetInstance<INotificationService>()
                        .OnQueueResponseReceived -= ReportCreated;

            base.Cleanup();
        }
    }
}
