/*
 * Drives the electronic payments batch processing screen: the user picks a bank, then a payment
 * type, sees the payment XML records for that type and merges the selected ones. Refresh loads the
 * banks and selects the first. Setting SelectedBank loads that bank's payment types, which selects
 * the first type and runs Search, and Search builds a fresh AvailablePayments collection. Changing
 * the bank or payment type sets _isSearchRequired, and MergeXML refuses to run until Search has
 * rebuilt the list. Queue responses from the notification service also rerun Search, and Cleanup
 * must be called to drop that subscription.
 */
using System;
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Vessel;
using EvraTo.Framework.AccountsPayable.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Icons;
using Microsoft.Practices.ServiceLocation;
using EvraTo.Framework.Common.Module;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.ElectronicPaymentsBatchProcessing
{
    public class ElectronicPaymentsBatchProcessingViewModel : BaseNavigationViewModel
    {
        private bool _isInitialLoad = true;
        /// <summary>
        /// Set when the bank or payment type changes, and cleared only by a Search with a usable
        /// payment type. While it is set, MergeXML just shows a warning, so a merge never uses a
        /// selection the visible list was not built from.
        /// </summary>
        private bool _isSearchRequired = false;
        /// <summary>
        /// Sum of NoOfTransaction over the selected rows. OnSelectedItemsChanged keeps it current,
        /// and it is reset to 0 whenever Search builds a new list.
        /// </summary>
        private int _totalTransactionCount;
        private ElectronicBatchProcessBankDetailsViewModel _selectedBank;
        private ElectronicPaymentsBatchProcessingCollectionViewModel _availablePayments;
        private List<ElectronicBatchProcessBankDetailsViewModel> _bankList;
        private SpecialisedObservableCollection<ElectronicBatchProcessBankDetailsViewModel> _paymentTypeList;
        private ElectronicBatchProcessBankDetailsViewModel _selectedPaymentType;
        private string _searchedBank;

        public int TotalTransactionCount
        {
            get { return _totalTransactionCount; }
            set { Set(() => TotalTransactionCount, ref _totalTransactionCount, value); }
        }
        public ElectronicBatchProcessBankDetailsViewModel SelectedBank
        {
            get { return _selectedBank; }
            set
            {
                // Set returns false when the value is unchanged, so reselecting the same bank
                // reloads nothing. GetPaymentType is not awaited, so the flag below is raised
                // while the types are still loading; the Search that runs once they arrive clears
                // it.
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
                if (Set(() => SelectedPaymentType, ref _selectedPaymentType, value))
                {
                    _isSearchRequired = true;
                }
            }
        }
        public bool IsMergeXMLVisible
        {
            get
            {
                    // Evaluated on every get by asking the module service for the AccountsPayable
                    // security key's Permission; this view model stores no copy.
                    return VMService.ModuleService.GetSecurityKey("AccountsPayable", "596D1973-0898-4403-B620-11D5A112155D").Permission;
            }
        }
        public string SearchedBank
        {
            get { return _searchedBank; }
            set { Set(() => SearchedBank, ref _searchedBank, value); }
        }
        private RelayCommand _batchStatusCommand;
        public RelayCommand BatchStatusCommand
        {
            get
            {
                return _batchStatusCommand ?? (_batchStatusCommand = new RelayCommand(BatchStatus));
            }
        }
        private RelayCommand _mergeXMLCommand;
        public RelayCommand MergeXMLCommand
        {
            get
            {
                // CanMergeXML gates the command, and RaiseCommandChanges re-queries it whenever
                // the list or its selection changes.
                return _mergeXMLCommand ?? (_mergeXMLCommand = new RelayCommand(MergeXML, CanMergeXML));
            }
        }
        private RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(Search));
            }
        }
        private RelayCommand<ElectronicPaymentsMergeXMLResponseViewModel> _navigateToAccountsPayableommand;
        public RelayCommand<ElectronicPaymentsMergeXMLResponseViewModel> NavigateToAccountsPayableCommand
        {
            get
            {
                return _navigateToAccountsPayableommand ?? (_navigateToAccountsPayableommand = new RelayCommand<ElectronicPaymentsMergeXMLResponseViewModel>(NavigateToAccountsPayable));
            }
        }

        public ElectronicPaymentsBatchProcessingViewModel() : base("Electronic Payments Batch Processing", "Electronic Payments Batch Processing", new EvraTo.Framework.Common.Model.Icons.ResourceIcon("IssueBatchProcessingGeometry"))
        {
            // Stays subscribed for the life of this instance. Cleanup removes the handler; without
            // that, the notification service would keep this view model reachable and keep
            // triggering searches.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived
               += QueueResponseReceived;
        }

        private void QueueResponseReceived(object sender, CustomQueueResponse queueResponse)
        {
            // Every queue response, whatever its content, goes through Search. Search rebuilds the
            // list only when a payment type with a BptId is selected.
            Search();
        }

        protected override async void Refresh(object parameter)
        {
            // Starts the load chain: banks first, then the first bank's payment types, then the
            // search for the first type.
            await GetBankList();
        }

        private async void GetPaymentType()
        {
            if (SelectedBank != null)
            {
                await GetPaymentTypeList(SelectedBank.AbgId);
            }
            else
            {
                // Reached when SelectedBank is set to null, so it falls back to the first bank,
                // which re-enters the setter. With an empty BankList, FirstOrDefault gives null
                // again, Set sees no change and the recursion stops.
                if (BankList != null)
                {
                    SelectedBank = BankList.FirstOrDefault();
                }
            }
        }

        private void Search()
        {
            // Records which bank the shown list belongs to. This happens even when no payment type
            // is selected and the list is left as it was.
            SearchedBank = _selectedBank?.BankName;
            if (SelectedPaymentType != null && !string.IsNullOrEmpty(SelectedPaymentType.BptId))
            {
                // A new collection is built on each search because the payment type id is fixed
                // per collection. The true argument is sent as IsVesselType in every page request.
                AvailablePayments = new ElectronicPaymentsBatchProcessingCollectionViewModel(NavigationContext, SelectedPaymentType.BptId,true);
                AvailablePayments.Refresh();
                // Selection changes on the new list drive TotalTransactionCount and the merge
                // command's enabled state.
                AvailablePayments.OnSelectedItemsChanged += OnSelectedItemsChanged;
                if (_isInitialLoad)
                {
                    _isInitialLoad = false;
                }
                _isSearchRequired = false;
                // The new list starts with nothing selected, so the count and the merge command
                // are reset to match.
                TotalTransactionCount = 0;
                RaiseCommandChanges();
            }
        }

        private async Task GetBankList()
        {
            List<ElectronicBatchProcessBankDetails> bankDetails = null;
            // Drops any earlier token before creating the one for this load. A cancelled load is
            // swallowed and leaves bankDetails null, so BankList and SelectedBank keep their
            // previous values.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            try
            {
                AddIsBusy();
                bankDetails = await VMService.DataService.AccountsServiceCoreAPI.GetBankDetailsForElectronicPaymentBatchProcess(true, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if(bankDetails != null)
            {
                BankList = bankDetails.Select(x => new ElectronicBatchProcessBankDetailsViewModel(x, NavigationContext)).ToList();
                // Selecting the first bank triggers the payment type load through the SelectedBank
                // setter. An empty bank list yields null, and nothing further loads.
                SelectedBank = BankList.FirstOrDefault();
            }
        }

        private async void NavigateToAccountsPayable(ElectronicPaymentsMergeXMLResponseViewModel selectedPayment)
        {
            var isCrewPayRunNo = await GetIsCrewPayRunNoAsync(selectedPayment);
            var parameter = new Dictionary<string, object>
                                    {
                                        { "IsFromElectronicPaymentBatchProcess", true },
                                        { "CoyId",selectedPayment.CoyId },
                                        { "PayrunNumber", selectedPayment.PayRunNumber}
                                    };
            // A pay run the API reports as crew payable opens the crew accounts payable view.
            // Otherwise, including when the check was cancelled, the general accounts payable view
            // opens with the same parameters.
            if (isCrewPayRunNo)
            {
                VMService.ModuleNavigationService.AccountsPayable.NavigateToCrewAccountsPayableFromElectronicPayments(parameter);
            }
            else
            {
                VMService.ModuleNavigationService.AccountsPayable.NavigateToAccountsPayableFromElectronicPaymentsBatchProcess(parameter);
            }
        }

        private async Task<bool> GetIsCrewPayRunNoAsync(ElectronicPaymentsMergeXMLResponseViewModel selectedPayment)
        {
            // Defaults to false, so a cancelled check is treated as not crew payable.
            var isCrewPayRunNo = false;
            ReleaseCurrentCancelationToken();
            try
            {
                AddIsBusy();
                isCrewPayRunNo = await VMService.DataService.AccountsServiceCoreAPI.IsPayRunForCrewPayable(new IsPayRunForCrewPayableRequest()
                {
                    PayRunNo = selectedPayment.PayRunNumber
                }, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            return isCrewPayRunNo;
        }

        private async Task GetPaymentTypeList(string abgId)
        {
            if (abgId != null)
            {
                // An empty list is put in place first so its busy indicator shows while the types
                // load, and the previous bank's types are no longer offered.
                PaymentTypeList = new SpecialisedObservableCollection<ElectronicBatchProcessBankDetailsViewModel>();
                List<ElectronicBatchProcessBankDetails> result = null;
                var token = CreateCurrentCancelationToken();
                try
                {
                    PaymentTypeList.AddIsBusy();
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetPaymentTypeById(new GetPaymentTypeByIdRequest() { AbgId = abgId, IsVessel = true}, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    PaymentTypeList.RemoveIsBusy();
                }

                if (result != null)
                {
                    // Only a non-null result replaces the list. After a cancelled request the
                    // empty placeholder stays, SelectedPaymentType keeps its old value and no
                    // search runs.
                    PaymentTypeList = new SpecialisedObservableCollection<ElectronicBatchProcessBankDetailsViewModel>(result.Select(x => new ElectronicBatchProcessBankDetailsViewModel(x, NavigationContext)));
                    SelectedPaymentType = PaymentTypeList.FirstOrDefault();
                    // Searching here refreshes the payment list after a bank change without the
                    // user pressing Search. It also clears _isSearchRequired when the first type
                    // has a BptId.
                    Search();
                }
            }
        }

        private void BatchStatus()
        {
            VMService.ModuleNavigationService.AccountsPayable.ElectronicPaymentsBatchStatusDialogView(NavigationContext, true);
        }

        private bool CanMergeXML()
        {
            // Merge is enabled only when the list has rows and at least one of them is selected.
            return AvailablePayments != null && AvailablePayments.Any() && AvailablePayments.SelectedItems != null && AvailablePayments.SelectedItems.Any();
        }

        private async void MergeXML()
        {
            // Stops a merge of records chosen from a list built for an earlier bank or payment
            // type.
            if(_isSearchRequired)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Search parameter are changed, please search again .");
            }
            else
            {
                List<string> epxIds = new List<string>();
                // Each selected row contributes its EpxId. The ids go to the API with the BptId of
                // the currently selected payment type, which the guard above ties to the shown
                // list.
                epxIds = AvailablePayments.SelectedItems.Select(x => x.EpxId).ToList();
                string result = null;
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.MergeElectronicPaymentXML(new MergeElectronicPaymentXMLRequest() { EpxID = epxIds, BptId = SelectedPaymentType.BptId }, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // Any non-empty string from the API counts as success: the user is told, and
                // Search builds a new list and resets the transaction count. A null or empty
                // result, including after cancellation, ends silently.
                if (!string.IsNullOrEmpty(result))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Message, Messages.PaymentSuccessfullySentToBeMerged);
                    Search();
                }
            }
        }

        private void OnSelectedItemsChanged()
        {
            if (AvailablePayments != null && AvailablePayments.SelectedItemCount > 0)
            {
                // For example, two selected rows with 3 and 5 transactions give 8.
                TotalTransactionCount = AvailablePayments.SelectedItems.Sum(x => x.Entity.NoOfTransaction);
            }
            else
            {
                TotalTransactionCount = 0;
            }

            // Re-queries CanMergeXML so the merge command enables or disables along with the
            // selection.
            RaiseCommandChanges();
        }

        public override void RaiseCommandChanges()
        {
            // The command is created lazily, so it may not exist yet when this runs.
            if (_mergeXMLCommand != null)
            {
                _mergeXMLCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        public override void Cleanup()
        {
            // Unsubscribes the handler added in the constructor so queue responses no longer reach
            // this instance.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived
               -= QueueResponseReceived;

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
                _selectedBank.Cleanup();
                _selectedBank = null;
            }

            if (_selectedPaymentType != null)
            {
                _selectedPaymentType.Cleanup();
                _selectedPaymentType = null;
            }

            // Nulled commands are recreated by their getters if they are used again.
            _batchStatusCommand = null;
            _mergeXMLCommand = null;
            _searchCommand = null;
            _navigateToAccountsPayableommand = null;
            base.Cleanup();
        }
    }
}
