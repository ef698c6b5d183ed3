/*
 * Drives a screen for batching electronic payments: it loads the banks, then the payment types of
 * the chosen bank, then the payments for the chosen payment type, and lets the user merge the
 * selected payments into XML. Loading cascades through property setters: GetBankList sets
 * SelectedBank, whose setter fetches payment types, and GetPaymentTypeList picks the first type
 * and calls Search, which builds a fresh AvailablePayments collection. Changing the bank or
 * payment type marks a new search as required, and MergeXML refuses to merge while that flag is
 * set. A separate path loads supplier company details for one payment through its invoices, and
 * queue notifications re-run Search.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using Microsoft.Practices.ServiceLocation;
using System;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Company;
using EvraTo.Framework.Resource;
using System.Windows;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Contracts;
using EvraTo.Framework.Common.Enumerations;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ElectronicPaymentsBatchProcessing
{
    public class EntityElectronicPaymentsBatchProcessingViewModel : BaseNavigationViewModel
    {
        #region Variable declarations

        /// <summary>
        /// Set whenever the bank or payment type changes and cleared only by a Search that has a
        /// usable payment type; while it is true, MergeXML shows an alert instead of merging.
        /// </summary>
        bool _isSearchRequired;
        /// <summary>
        /// Sum of NoOfTransaction over the selected payments; Search resets it to 0 because it
        /// replaces the collection and with it the selection.
        /// </summary>
        int _totalTransactionCount;
        ElectronicBatchProcessBankDetailsViewModel _selectedBank;
        ElectronicPaymentsBatchProcessingCollectionViewModel _availablePayments;
        List<ElectronicBatchProcessBankDetailsViewModel> _bankList;
        SpecialisedObservableCollection<ElectronicBatchProcessBankDetailsViewModel> _paymentTypeList;
        ElectronicBatchProcessBankDetailsViewModel _selectedPaymentType;
        /// <summary>
        /// Bank name captured when Search runs, so it reflects the searched bank rather than the
        /// bank currently picked.
        /// </summary>
        string _searchedBank;
        List<CompanyDetailsResponse> _supplierDetailsList;
        List<InvoiceDetailsResponse> _invoiceList;
        InvoiceDetailsResponse _selectedInvoice;
        /// <summary>
        /// Busy flag for the supplier-details lookup only, separate from the screen-wide
        /// AddIsBusy/RemoveIsBusy count.
        /// </summary>
        bool _isVCallOutBusy;
        #endregion

        #region Propertied

        public int TotalTransactionCount
        {
            get { return _totalTransactionCount; }
            set { Set<int>(() => TotalTransactionCount, ref _totalTransactionCount, value); }
        }

        public ElectronicBatchProcessBankDetailsViewModel SelectedBank
        {
            get { return _selectedBank; }
            set
            {
                // Set returns true only when the value actually changes, so reselecting the same
                // bank triggers no reload. GetPaymentType is async void and returns to this setter
                // at its first pending await, so the flag below is normally raised before the
                // payment-type load finishes and its Search clears it.
                if (Set(() => SelectedBank, ref _selectedBank, value))
                {
                    GetPaymentType();
                    _isSearchRequired = true;
                }
            }
        }

        public ElectronicPaymentsBatchProcessingCollectionViewModel AvailablePayments
        {
            get { return _availablePayments; }
            set { Set(() => AvailablePayments, ref _availablePayments, value); }
        }

        public List<ElectronicBatchProcessBankDetailsViewModel> BankList
        {
            get { return _bankList; }
            set { Set(() => BankList, ref _bankList, value); }
        }

        public SpecialisedObservableCollection<ElectronicBatchProcessBankDetailsViewModel> PaymentTypeList
        {
            get { return _paymentTypeList; }
            set { Set(() => PaymentTypeList, ref _paymentTypeList, value); }
        }

        public ElectronicBatchProcessBankDetailsViewModel SelectedPaymentType
        {
            get { return _selectedPaymentType; }
            set
            {
                // Marks the current payment list as stale; the payment type chosen inside
                // GetPaymentTypeList is cleared again by the Search that follows it.
                if (Set(() => SelectedPaymentType, ref _selectedPaymentType, value))
                {
                    _isSearchRequired = true;

                }
            }
        }

        /// <summary>
        /// Evaluated on every read, so the permission is looked up again each time the view binds
        /// to it.
        /// </summary>
        public bool IsMergeXMLVisible => VMService.ModuleService.GetSecurityKey("AccountsPayable", "596D1973-0898-4403-B620-11D5A112155D").Permission;
        public string SearchedBank
        {
            get { return _searchedBank; }
            set { Set(() => SearchedBank, ref _searchedBank, value); }
        }

        public List<CompanyDetailsResponse> SupplierDetailsList
        {
            get { return _supplierDetailsList; }
            set { Set(() => SupplierDetailsList, ref _supplierDetailsList, value); }
        }

        public List<InvoiceDetailsResponse> InvoiceList
        {
            get { return _invoiceList; }
            set { Set(() => InvoiceList, ref _invoiceList, value); }
        }

        public InvoiceDetailsResponse SelectedInvoice
        {
            get { return _selectedInvoice; }
            set { Set(() => SelectedInvoice, ref _selectedInvoice, value); }
        }
        public bool IsVCallOutBusy
        {
            get { return _isVCallOutBusy; }
            set { Set(() => IsVCallOutBusy, ref _isVCallOutBusy, value); }
        }
        #endregion

        #region Commands

        private RelayCommand _batchStatusCommand;
        /// <summary>
        /// Each command is created lazily on first access and cached in its field; Cleanup nulls
        /// the fields so a later access builds a new command.
        /// </summary>
        public RelayCommand BatchStatusCommand => _batchStatusCommand ?? (_batchStatusCommand = new RelayCommand(BatchStatus));

        private RelayCommand _mergeXMLCommand;
        /// <summary>
        /// CanMergeXML is re-queried whenever RaiseCommandChanges runs, which happens after
        /// searches and selection changes.
        /// </summary>
        public RelayCommand MergeXMLCommand => _mergeXMLCommand ?? (_mergeXMLCommand = new RelayCommand(MergeXML, CanMergeXML));

        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand => _searchCommand ?? (_searchCommand = new RelayCommand(Search));


        private RelayCommand<ElectronicPaymentsMergeXMLResponseViewModel> _navigateToAccountsPayableommand;
        public RelayCommand<ElectronicPaymentsMergeXMLResponseViewModel> NavigateToAccountsPayableCommand => _navigateToAccountsPayableommand ?? (_navigateToAccountsPayableommand = new RelayCommand<ElectronicPaymentsMergeXMLResponseViewModel>(NavigateToAccountsPayable));

        private RelayCommand<ElectronicPaymentsMergeXMLResponseViewModel> _getSupplierDetailsCommand;
        public RelayCommand<ElectronicPaymentsMergeXMLResponseViewModel> GetSupplierDetailsCommand => _getSupplierDetailsCommand ?? (_getSupplierDetailsCommand = new RelayCommand<ElectronicPaymentsMergeXMLResponseViewModel>(GetSupplierDetails));
        #endregion

        bool _isInitialLoad = true;
        public EntityElectronicPaymentsBatchProcessingViewModel() : base("Entity Electronic Payments Batch Processing", "Entity Electronic Payments Batch Processing", new ResourceIcon("IssueBatchProcessingGeometry"))
        {
            // Every queue response received from the notification service re-runs Search; Cleanup
            // removes this handler.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += QueueResponseReceived;

        }

        #region Private Methods

        /// <summary>
        /// Returns null when either id is null or empty, but an empty list when the call was
        /// cancelled or returned null, so callers must handle both.
        /// </summary>
        private async Task<List<InvoiceDetailsResponse>> GetInvoiceList(string coyId, string payrunNumber)
        {
            List<InvoiceDetailsResponse> response = null;

            if (!string.IsNullOrEmpty(coyId) && !string.IsNullOrEmpty(payrunNumber))
            {
                CancellationToken token = GetCurrentCancellationToken();
                var request = new InvoiceDetailsRequest { CoyId = coyId, PayRunNo = payrunNumber };
                try
                {
                    response = await VMService.DataService.InvoiceAPI.GetInvoiceDetails(request, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                }

                // A cancelled request leaves response null, which is replaced here with an empty
                // list.
                if (response == null)
                {
                    response = new List<InvoiceDetailsResponse>();
                }
            }

            return response;
        }

        /// <summary>
        /// Returns null for a null or empty id list; otherwise null, blank and duplicate ids are
        /// removed before the request. For example ["A", "", "A", "B"] is sent as ["A", "B"].
        /// </summary>
        private async Task<List<CompanyDetailsResponse>> GetCompanyDetailsAsync(List<string> cmpIds)
        {
            List<CompanyDetailsResponse> response = null;
            CancellationToken token = GetCurrentCancellationToken();

            if (cmpIds != null && cmpIds.Any())
            {
                var request = new CompanyDetailsRequest { CompanyIDs = cmpIds.Where(x => !string.IsNullOrWhiteSpace(x)).Distinct().ToList() };
                try
                {
                    response = await VMService.DataService.CompanyAPI.GetCompanyDetails(request, token);
                }
                catch (OperationCanceledException)
                {
                }

                if (response == null)
                {
                    response = new List<CompanyDetailsResponse>();
                }
            }

            return response;
        }

        /// <summary>
        /// Loads the supplier companies behind one payment: invoices for its company and pay run
        /// give the supplier ids, and those ids give the company details.
        /// </summary>
        private async void GetSupplierDetails(ElectronicPaymentsMergeXMLResponseViewModel selectedPayment)
        {
            // Clearing the existing list in place raises no change notification, which is why the
            // property is raised explicitly below.
            if (SupplierDetailsList != null)
            {
                SupplierDetailsList.Clear();
            }
            else
            {
                SupplierDetailsList = new List<CompanyDetailsResponse>();
            }
            IsVCallOutBusy = true;
            if (selectedPayment != null && selectedPayment.CoyId != null && selectedPayment.PayRunNumber != null)
            {
                var invoiceDetails = await GetInvoiceList(selectedPayment.CoyId, selectedPayment.PayRunNumber);
                // With no invoices the list stays empty; otherwise it is replaced by the company
                // lookup result, which is an empty list if that call was cancelled.
                if (invoiceDetails != null && invoiceDetails.Any())
                {
                    var res = invoiceDetails;
                    SupplierDetailsList = await GetCompanyDetailsAsync(res.Select(x => x.supplierId).Distinct().ToList());
                }
            }

            RaisePropertyChanged(() => SupplierDetailsList);
            IsVCallOutBusy = false;
            RaiseCommandChanges();
        }

        private void QueueResponseReceived(object sender, CustomQueueResponse queueResponse)
        {
            Search();
        }

        /// <summary>
        /// Reloads the banks first, which cascades into payment types and the payment search, and
        /// only then resets the supplier details.
        /// </summary>
        protected async override void Refresh(object parameter)
        {
            await GetBankList();
            SupplierDetailsList = new List<CompanyDetailsResponse>();
            RaisePropertyChanged(() => IsVCallOutBusy);
        }

        /// <summary>
        /// With no bank selected but a loaded list, the first bank is selected, which re-enters the
        /// SelectedBank setter and calls this method again with a bank. An empty BankList yields
        /// null, Set reports no change, and the recursion stops.
        /// </summary>
        private async void GetPaymentType()
        {
            if (SelectedBank != null)
            {
                await GetPaymentTypeList(SelectedBank.AbgId);
            }
            else if (BankList != null)
            {
                SelectedBank = BankList.FirstOrDefault();
            }
        }
        private void Search()
        {
            // _selectedBank may still be null here, for example before a bank has been chosen.
            // Search can also be triggered by the queue notification handler.
            SearchedBank = _selectedBank?.BankName;
            // Without a payment type carrying a BptId nothing is rebuilt and _isSearchRequired
            // stays as it was.
            if (SelectedPaymentType != null && !string.IsNullOrEmpty(SelectedPaymentType.BptId))
            {
                // A new collection is created on every search, so the handler is attached to the
                // new instance and earlier selections are dropped.
                AvailablePayments = new ElectronicPaymentsBatchProcessingCollectionViewModel(NavigationContext, SelectedPaymentType.BptId, false);
                AvailablePayments.Refresh();
                AvailablePayments.OnSelectedItemsChanged += OnSelectedItemsChanged;
                if (_isInitialLoad)
                {
                    _isInitialLoad = false;
                }
                _isSearchRequired = false;
                TotalTransactionCount = 0;
                RaiseCommandChanges();
            }

        }

        private async Task GetBankList()
        {
            List<ElectronicBatchProcessBankDetails> bankDetails = null;

            // The previous token is released before a new one is created, and that new token is
            // passed to the bank call below.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                AddIsBusy();

                bankDetails = await VMService.DataService.AccountsServiceCoreAPI.GetBankDetailsForElectronicPaymentBatchProcess(false, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves bankDetails null, so the existing bank list and selection
            // are kept.
            if (bankDetails != null)
            {
                BankList = bankDetails.Select(x => new ElectronicBatchProcessBankDetailsViewModel(x, NavigationContext)).ToList();
                // Selecting the first bank fires the SelectedBank setter, which starts loading
                // that bank's payment types.
                SelectedBank = BankList.FirstOrDefault();
            }
        }



        private void NavigateToAccountsPayable(ElectronicPaymentsMergeXMLResponseViewModel selectedPayment)
        {
            // The target screen receives the company id together with a flag marking that it was
            // opened from this batch process.
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                { "IsFromElectronicPaymentBatchProcess",true},
                { "CoyId", selectedPayment.CoyId },
            };
            VMService.ModuleNavigationService.AccountsPayable.NavigateToEntityAccountsPayableFromElectronicPayments(parameters);
        }

        private async Task GetPaymentTypeList(string abgId)
        {
            // The list is replaced immediately so the busy indicator shows on an empty collection
            // while the request runs.
            if (abgId != null)
            {
                PaymentTypeList = new SpecialisedObservableCollection<ElectronicBatchProcessBankDetailsViewModel>();
                List<ElectronicBatchProcessBankDetails> result = null;
                CancellationToken token = CreateCurrentCancelationToken();
                try
                {
                    PaymentTypeList.AddIsBusy();

                    result = await VMService.DataService.AccountsServiceCoreAPI.GetPaymentTypeById(new GetPaymentTypeByIdRequest() { AbgId = abgId, IsVessel = false }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    PaymentTypeList.RemoveIsBusy();
                }

                // On cancellation or a null result, the empty collection stays in place and no
                // type is selected, so no search follows.
                if (result != null)
                {
                    PaymentTypeList = new SpecialisedObservableCollection<ElectronicBatchProcessBankDetailsViewModel>(result.Select(x => new ElectronicBatchProcessBankDetailsViewModel(x, NavigationContext)));
                    // Selecting the first type sets _isSearchRequired, and the Search call right
                    // after clears it and loads that type's payments.
                    SelectedPaymentType = PaymentTypeList.FirstOrDefault();
                    Search();
                }
            }

        }

        private void BatchStatus()
        {
            VMService.ModuleNavigationService.AccountsPayable.ElectronicPaymentsBatchStatusDialogView(NavigationContext, false);
        }

        private bool CanMergeXML()
        {
            // Merging needs at least one loaded payment and at least one selected item.
            return AvailablePayments != null && AvailablePayments.Any() && AvailablePayments.SelectedItems != null && AvailablePayments.SelectedItems.Any();
        }

        private async void MergeXML()
        {
            // The flag means the bank or payment type changed without a successful search since,
            // so the selected payments may not belong to the current payment type.
            if (_isSearchRequired)
            {
                VMService.DialogService.AlertOnUI(MessageType.CustomDialog, "Search parameter are changed, please search again .");
            }
            else
            {
                // The three lists are projected from the same SelectedItems, so their entries line
                // up by position: company id, export id and pay run number for each selected
                // payment.
                var request = new List<APILookup>();
                request = AvailablePayments.SelectedItems.Select(x => new APILookup { Description = x.CoyId }).ToList();

                List<string> epxIds = new List<string>();
                epxIds = AvailablePayments.SelectedItems.Select(x => x.EpxId).ToList();

                List<string> payRuns = new List<string>();
                payRuns = AvailablePayments.SelectedItems.Select(x => x.PayRunNumber).ToList();

                string result = null;
                UpdateResponse<string> serverCheck = null;

                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                AddIsBusy();
                try
                {
                    serverCheck = await VMService.DataService.SSFinanceAPI.ValidateHomeServer(request, token);
                    // A successful check with an empty Result lets the merge proceed; a non-empty
                    // Result is treated as a message and blocks the merge.
                    if (serverCheck != null && serverCheck.OperationSuccess && string.IsNullOrEmpty(serverCheck.Result))
                    {
                        result = await VMService.DataService.AccountsServiceCoreAPI.MergeEntityElectronicPaymentXML(new EntityMergeXmlRequest { EpxId = epxIds, BptId = SelectedPaymentType.BptId, PayRunList = payRuns }, token);
                    }
                }
                catch (OperationCanceledException)
                { }

                finally
                { RemoveIsBusy(); }
                // Any message from the server check is shown to the user, whether or not the merge
                // ran.
                if (serverCheck != null && !string.IsNullOrEmpty(serverCheck.Result))
                {
                    VMService.DialogService.AlertOnUI(MessageType.CustomDialog, serverCheck.Result);
                }
                // Search always runs afterwards, rebuilding the payment list and resetting the
                // selection and transaction count.
                Search();
            }
        }

        private void OnSelectedItemsChanged()
        {
            // Sums transactions over the selected payments, for example selected items with 3 and
            // 5 transactions give 8; no selection or no collection gives 0.
            TotalTransactionCount = AvailablePayments != null && AvailablePayments.SelectedItemCount > 0 ? AvailablePayments.SelectedItems.Sum(x => x.Entity.NoOfTransaction) : 0;
            RaiseCommandChanges();
        }

        #endregion Private Methods

        #region Command Helpers

        /// <summary>
        /// Adds the merge command's can-execute refresh to the base class's command refresh.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_mergeXMLCommand != null)
                _mergeXMLCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // Detaching the queue handler stops notifications from reaching this view model
            // through the singleton service after cleanup.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= QueueResponseReceived;
            if (_availablePayments != null)
            {
                _availablePayments.Clear();
                _availablePayments = null;
            }
            if (_bankList != null)
            {
                _bankList.Clear();
                _bankList = null;
            }

            if (_paymentTypeList != null)
            {
                _paymentTypeList.Clear();
                _paymentTypeList = null;
            }

            if (_selectedBank != null)
            {
                // The selected bank and payment type get their own Cleanup before the references
                // are dropped.
                _selectedBank.Cleanup();
                _selectedBank = null;
            }

            if (_selectedPaymentType != null)
            {
                _selectedPaymentType.Cleanup();
                _selectedPaymentType = null;
            }
            if (_supplierDetailsList != null)
            {
                _supplierDetailsList = null;
            }
            _isVCallOutBusy = false;
            _batchStatusCommand = null;
            _mergeXMLCommand = null;
            _searchCommand = null;
            _getSupplierDetailsCommand = null;
            _navigateToAccountsPayableommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
