/*
 * Shows the purchase ledger of one company at a time, out of the companies chosen in the parent
 * VAT search, and sends VAT report export requests. Refresh clears the old state, works out the
 * month's bounds and selects the first company, and the SelectedCompanyItem setter then calls
 * CompanySelectionChanged. That method either reuses a collection cached in _selectedCompanyDict
 * or builds and refreshes a new one. OnRefreshComplete then caches the new collection and sums its
 * VAT. Export sends a request whose returned ids are kept so that ReportCreated alerts only for
 * those ids.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselVatAccounting
{
    /// <summary>
    /// ViewModel for the child <see cref="TabItem"/> representing the 'PURCHASE LEDGER' Tab.
    /// </summary>
    /// <seealso cref="TabItemViewModel{TParameter}" />
    public class VesselPurchaseLedgerTabViewModel : TabItemViewModel<VesselVatAccountingSearchViewModel>
    {
        #region Fields

        /// <summary>
        /// Ids returned by the latest export call. ReportCreated compares incoming responses
        /// against this list, so responses for earlier requests are ignored.
        /// </summary>
        private List<string> _responseIds;
        /// <summary>
        /// Per-company cache of loaded collections, keyed by CoyId. Refresh replaces it with a new
        /// dictionary and Reset sets it to null. Entries are added only in OnRefreshComplete.
        /// </summary>
        private Dictionary<string, VesselPurchaseLedgerCollectionViewModel> _selectedCompanyDict;

        private List<CoyDetailForVesselVatAccountingWrapper> _companyList;

        private VesselPurchaseLedgerCollectionViewModel _purchaseLedgerInvoiceList;

        private CoyDetailForVesselVatAccountingWrapper _selectedCompanyItem;

        /// <summary>
        /// First and last day of the searched month, set in Refresh and used by both the ledger
        /// search and the export request.
        /// </summary>
        private DateTime _toDate;
        private DateTime _fromDate;

        /// <summary>
        /// Column headers that carry the selected company's currency, rebuilt on every company
        /// change.
        /// </summary>
        private string _functionalAmountHeader;
        private string _vATAmountHeader;
        private decimal _totalVATAmount;

        private RelayCommand<VGridView> _clearFilterCommand;
        private RelayCommand<bool> _exportCommand;
        #endregion Fields

        #region Properties

        public List<CoyDetailForVesselVatAccountingWrapper> CompanyList
        {
            get
            {
                return this._companyList;
            }

            set
            {
                this.Set(() => this.CompanyList, ref this._companyList, value);
            }
        }

        public VesselPurchaseLedgerCollectionViewModel PurchaseLedgerInvoiceList
        {
            get
            {
                return this._purchaseLedgerInvoiceList;
            }

            set
            {
                this.Set(() => this.PurchaseLedgerInvoiceList, ref this._purchaseLedgerInvoiceList, value);
            }
        }

        public CoyDetailForVesselVatAccountingWrapper SelectedCompanyItem
        {
            get
            {
                return this._selectedCompanyItem;
            }

            set
            {
                // Set returns true only when the value actually changes, so selecting the same
                // company again does not reload. Setting null, as Reset does, changes the value
                // but loads nothing.
                if (this.Set(() => this.SelectedCompanyItem, ref this._selectedCompanyItem, value))
                {
                    if (this.SelectedCompanyItem != null)
                    {
                        this.CompanySelectionChanged(this.SelectedCompanyItem);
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
                this.Set(() => this.FunctionalAmountHeader, ref _functionalAmountHeader, value);
            }
        }
        public string VATAmountHeader
        {
            get
            {
                return _vATAmountHeader;
            }

            set
            {
                this.Set(() => this.VATAmountHeader, ref _vATAmountHeader, value);
            }
        }

        public decimal TotalVATAmount
        {
            get
            {
                return _totalVATAmount;
            }

            set
            {
                this.Set(() => this.TotalVATAmount, ref _totalVATAmount, value);
            }
        }
        #endregion Properties

        #region Commands

        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                // The command is created lazily. It can run only when a grid is passed, and
                // RaiseCommandChanges makes bound controls query that check again.
                return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(this.ClearFilters, this.CanClearFilters));
            }
        }

        public RelayCommand<bool> ExportCommand
        {
            get
            {
                return _exportCommand ?? (_exportCommand = new RelayCommand<bool>(this.Export));
            }
        }

        #endregion Commands
        #region Constructors
        public VesselPurchaseLedgerTabViewModel(INavigationContext navigationContext) : base(navigationContext, "PURCHASE LEDGER", false)
        {
            // The subscription is removed in Cleanup. The parameterless constructor does not
            // subscribe, so ReportCreated is never called for instances created with it.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += this.ReportCreated;
        }

        public VesselPurchaseLedgerTabViewModel()
        {

        }
        #endregion Constructors

        public override void Initialise()
        {
            // Gives bindings an empty, non-null list before the first Refresh supplies the real
            // one.
            this.CompanyList = new List<CoyDetailForVesselVatAccountingWrapper>();
            base.Initialise();
        }

        public override void Refresh(VesselVatAccountingSearchViewModel parameter)
        {
            // A null parameter leaves all current state untouched.
            if(parameter != null)
            {
                // Reset runs before the new dictionary is created. It sets the selection to null,
                // which lets the later selection of the first company count as a change and
                // trigger a load.
                Reset();

                _selectedCompanyDict = new Dictionary<string, VesselPurchaseLedgerCollectionViewModel>();

                // A MonthDate anywhere in a 30-day month gives day 1 as _fromDate. _toDate is the
                // first of the next month minus one day, which is day 30. MonthDate must have a
                // value, because .Value is read directly.
                _fromDate = new DateTime(parameter.MonthDate.Value.Year, parameter.MonthDate.Value.Month, 1);
                _toDate = _fromDate.AddMonths(1).AddDays(-1);

                this.CompanyList = parameter.SelectedCompanyList;

                // When the list is empty, FirstOrDefault gives null and nothing is loaded.
                this.SelectedCompanyItem = this.CompanyList.FirstOrDefault();
            }
        }

        #region Private Method(s)

        private void CompanySelectionChanged(CoyDetailForVesselVatAccountingWrapper selectedCompanyItem)
        {
            if (selectedCompanyItem != null && selectedCompanyItem.Entity != null)
            {
                // The cache is used only when a current collection exists and the company's CoyId
                // is already a key. Otherwise a fresh collection is fetched.
                if(this.PurchaseLedgerInvoiceList != null && this._selectedCompanyDict != null && this._selectedCompanyDict.ContainsKey(selectedCompanyItem.Entity.CoyId))
                {
                    // Setting null first makes sure bound views see a change even when the cached
                    // collection is the same instance as the current one.
                    this.PurchaseLedgerInvoiceList = null;

                    this.PurchaseLedgerInvoiceList = this._selectedCompanyDict[selectedCompanyItem.Entity.CoyId];

                    if(this.PurchaseLedgerInvoiceList != null && this.PurchaseLedgerInvoiceList.Any())
                    {
                        // Sum over nullable VAT amounts skips nulls. For example, 10, null and 5
                        // give 15.
                        TotalVATAmount = PurchaseLedgerInvoiceList.Sum(x => x.VATAmount) ?? 0;
                    }
                    else
                    {
                        TotalVATAmount = 0;
                    }
                }
                else
                {
                    // The new collection enters the cache only after its refresh completes,
                    // through OnRefreshComplete.
                    this.PurchaseLedgerInvoiceList = new VesselPurchaseLedgerCollectionViewModel(NavigationContext);

                    // AccountCodes is null rather than an empty list when the parent search has no
                    // selected accounts.
                    this.PurchaseLedgerInvoiceList.SearchRequest = new PurchaseLedgerInvConsSearchRequest
                    {
                        AccountingCompanyId = selectedCompanyItem.Entity.CoyId,
                        StatusCategory = InvoiceStatusViewCategory.VesselVATAccounting,
                        FromEffectiveDate = this._fromDate,
                        ToEffectiveDate = this._toDate,

                        AccountCodes = ((this.Parameter != null && this.Parameter.SelectedAccountList != null && this.Parameter.SelectedAccountList.Any()) ? (this.Parameter.SelectedAccountList.Select(x => x.Identifier)).ToList() : null)
                    };

                    // The handler runs once this collection finishes loading. It caches the
                    // collection and updates the total.
                    this.PurchaseLedgerInvoiceList.OnRefreshComplete += this.OnRefreshComplete;

                    this.PurchaseLedgerInvoiceList.Refresh();
                }


                // A currency of EUR gives "FUNCTIONAL AMOUNT (EUR)". A blank currency leaves
                // "FUNCTIONAL AMOUNT " with a trailing space.
                this.FunctionalAmountHeader = "FUNCTIONAL AMOUNT " + (string.IsNullOrWhiteSpace(selectedCompanyItem.Entity.Currency) ? "" : ("(" + selectedCompanyItem.Entity.Currency + ")"));
                this.VATAmountHeader = "VAT AMOUNT " + (string.IsNullOrWhiteSpace(selectedCompanyItem.Entity.Currency) ? "" : ("(" + selectedCompanyItem.Entity.Currency + ")"));
            }
        }

        /// <summary>
        /// Resets the current collection, clears the selection, cleans up every cached collection
        /// and then sets the dictionary to null. Refresh relies on the null selection this leaves.
        /// </summary>
        private void Reset()
        {
            if (this.PurchaseLedgerInvoiceList != null)
            {
                this.PurchaseLedgerInvoiceList.Reset();
            }

            if (this.SelectedCompanyItem != null)
            {
                this.SelectedCompanyItem = null;
            }

            if (this._selectedCompanyDict != null)
            {
                foreach (KeyValuePair<string, VesselPurchaseLedgerCollectionViewModel> item in this._selectedCompanyDict)
                {
                    if (item.Value != null)
                    {
                        // Cached collections are cleaned up here, not by the dictionary, because
                        // Clear only removes the references.
                        item.Value.Cleanup();
                    }
                }

                this._selectedCompanyDict.Clear();
                this._selectedCompanyDict = null;
            }

        }

        private bool CanClearFilters(VGridView arg)
        {
            // The command's can-execute check: true whenever a grid is passed in.
            return arg != null;
        }

        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended while each column's filters are cleared, so the grid
                // re-evaluates once on resume rather than once per column.
                dataGrid.FilterDescriptors.SuspendNotifications();

                foreach (GridViewColumn column in dataGrid.Columns)
                {
                    column.ClearFilters();
                }

                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        private void OnRefreshComplete()
        {
            // Caches the current collection under the currently selected company. A blank CoyId or
            // an existing key is never added, and an existing key would make Add throw.
            if (this.SelectedCompanyItem != null && this.SelectedCompanyItem.Entity != null)
            {
                if(!string.IsNullOrWhiteSpace(this.SelectedCompanyItem.Entity.CoyId) && this._selectedCompanyDict != null && !this._selectedCompanyDict.ContainsKey(this.SelectedCompanyItem.Entity.CoyId))
                {
                    this._selectedCompanyDict.Add(this.SelectedCompanyItem.Entity.CoyId, this.PurchaseLedgerInvoiceList);
                }
            }


            // Recomputes the VAT total the same way as the cached branch of
            // CompanySelectionChanged, giving 0 for an empty or null list.
            if (this.PurchaseLedgerInvoiceList != null && this.PurchaseLedgerInvoiceList.Any())
            {
                TotalVATAmount = PurchaseLedgerInvoiceList.Sum(x => x.VATAmount) ?? 0;
            }
            else
            {
                TotalVATAmount = 0;
            }

            // Loaded data can change whether the clear-filter command may run, so its state is
            // re-queried.
            this.RaiseCommandChanges();
        }

        private void RaiseCommandChanges()
        {
            // The command exists only once its getter has been read, so there is nothing to notify
            // before then.
            if (this._clearFilterCommand != null)
            {
                this._clearFilterCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// async void because a command invokes it; exceptions other than cancellation escape to
        /// the dispatcher rather than to a caller. With isExportAll false it reads
        /// SelectedCompanyItem.Entity, and does nothing when no company is selected.
        /// </summary>
        private async void Export(bool isExportAll)
        {
            // A single-company export needs a selected company with an entity. Export-all reads
            // CoyIds from CompanyList instead.
            if (!isExportAll && (this.SelectedCompanyItem == null || this.SelectedCompanyItem.Entity == null))
            {
                return;
            }

            // Account ids are joined with commas into AccIds, so ids A1 and B2 become "A1,B2".
            // With no selection, AccIds stays null.
            var accIds = ((this.Parameter != null && this.Parameter.SelectedAccountList != null && this.Parameter.SelectedAccountList.Any()) ? (this.Parameter.SelectedAccountList.Select(x => x.Identifier)).ToArray() : null);

            // The request covers the same month bounds as the ledger search and always asks for
            // the AccountSummary report type.
            var request = new VATReportRequest()
            {
                CoyIds = !isExportAll ? new List<string>() { this.SelectedCompanyItem.Entity.CoyId } : this.CompanyList.Select(x => x.Entity.CoyId).ToList(),
                FromDate = _fromDate,
                ToDate = _toDate,
                Type = VATReportType.AccountSummary,
                AccIds = accIds != null ? string.Join(",", accIds) : null
            };

           await SendExportRequestAsync(request);
        }

        private async Task SendExportRequestAsync(VATReportRequest request)
        {
            // The busy indicator is added here and removed in finally, so it is cleared even when
            // the call throws or is cancelled.
            this.AddIsBusy();

            try
            {
                var cancellationToken = this.GetCurrentCancellationToken();
                // A cancellation is swallowed. _responseIds then keeps whatever value it had
                // before this call, and the check below uses that value.
                _responseIds = await this.VMService.DataService.SSFinanceAPI.GenerateVesConsVatReport(request, cancellationToken);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A null or empty id list is treated as a failed request and shows the error alert.
            if (_responseIds != null && _responseIds.Any())
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Info, "Report print request has been queued for processing.");
                foreach (var item in _responseIds)
                {
                    // One queue message is sent for each returned id.
                    SendRequestMessenger(item);
                }
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Error, "Error occurred while generating report, please try again later.");
            }
        }

        /// <summary>
        /// Asks the queue handler, through the default Messenger, to open the downloaded file and
        /// show a message when it is ready. The message is tagged with this tab's navigation
        /// context ID.
        /// </summary>
        private void SendRequestMessenger(string _reportRequestId)
        {
            CustomQueueRequest customRequest = new CustomQueueRequest();
            customRequest.RequestId = _reportRequestId;
            customRequest.OpenDownloadedFile = true;
            customRequest.ShowFileDownloadedMessage = true;
            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(customRequest, ChangeTypes.Edited, this.NavigationContext.ID));
        }

        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            // Responses are ignored unless their ResponseId matches one of the ids from the most
            // recent export call.
            if (reportGenerationMessage != null && _responseIds != null && _responseIds.Any(x => x == reportGenerationMessage.ResponseId))
            {
                this.VMService.DialogService.AlertOnUI(MessageType.Info, reportGenerationMessage.MessageContent);
            }
        }

        /// <summary>
        /// Cleans up the company list, the current collection, the selected company and every
        /// cached collection, and drops the commands. It then unsubscribes from the notification
        /// service before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (this._companyList != null)
            {
                this._companyList.Clear();
                this._companyList = null;
            }

            if (this._purchaseLedgerInvoiceList != null)
            {
                this._purchaseLedgerInvoiceList.Cleanup();
                this._purchaseLedgerInvoiceList = null;
            }

            if (this._selectedCompanyItem != null)
            {
                this._selectedCompanyItem.Cleanup();
                this._selectedCompanyItem = null;
            }

            if(this._selectedCompanyDict != null)
            {
                foreach (KeyValuePair<string, VesselPurchaseLedgerCollectionViewModel> item in this._selectedCompanyDict)
                {
                    if (item.Value != null)
                    {
                        item.Value.Cleanup();
                    }
                }

                this._selectedCompanyDict.Clear();
                this._selectedCompanyDict = null;
            }

            this._clearFilterCommand = null;
            this._exportCommand = null;

            // Without this, the notification service would keep a reference to this view model and
            // go on calling ReportCreated after cleanup.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            base.Cleanup();
        }

        #endregion Private Method(s)
    }
}
