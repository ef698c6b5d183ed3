/*
 * Lets the user pick a bank and then lists its electronic payment files through a child collection
 * view model. Refresh reads the caller's entity and consolidated flags, builds the collection,
 * loads the banks for the chosen company type and then runs SearchBank. SearchBank turns the
 * selected bank into an ElectronicPayFileRequest and refreshes the collection. The collection also
 * receives SearchBank as a callback, and SearchCommand runs the same method, so every search
 * rebuilds the request from the current selection and flags. IsFromEntity chooses Entity over
 * ShuttleTanker as the company type, both for the bank list and for the file request.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.SubViewModels
{
    public class DownloadPaymentFileDialogViewModel : BaseNavigationViewModel
    {
        #region Variables
        DownloadPaymentFileCollectionViewModel _bankGroupsList;
        List<BankDetailsViewModel> _bankList;
        BankDetailsViewModel _selectedBank;
        string _searchedBank;
        bool _isFromEntity;
        bool _isFromConsolidated;
        #endregion

        #region Properties
        public DownloadPaymentFileCollectionViewModel BankGroupsList
        {
            get { return _bankGroupsList; }
            set { Set(() => BankGroupsList, ref _bankGroupsList, value); }
        }

        public List<BankDetailsViewModel> BankList
        {
            get { return _bankList; }
            set { Set(() => BankList, ref _bankList, value); }
        }

        public BankDetailsViewModel SelectedBank
        {
            get { return _selectedBank; }
            set { Set(() => SelectedBank, ref _selectedBank, value); }
        }

        public string SearchedBank
        {
            get { return _searchedBank; }
            set { Set(() => SearchedBank, ref _searchedBank, value); }
        }

        public bool IsFromEntity
        {
            get { return _isFromEntity; }
            set { Set(() => IsFromEntity, ref _isFromEntity, value); }
        }
        public bool IsFromConsolidated
        {
            get { return _isFromConsolidated; }
            set { Set(() => IsFromConsolidated, ref _isFromConsolidated, value); }
        }
        #endregion

        #region Commands
        RelayCommand _searchCommand;
        public RelayCommand SearchCommand
        {
            get { return _searchCommand ?? (_searchCommand = new RelayCommand(SearchBank)); }
        }
        #endregion

        #region Constructor
        public DownloadPaymentFileDialogViewModel()
            : base("Download Bank Payment File", "Download Bank Payment File")
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion


        #region Methods

        #region Data
        protected override async void Refresh(object parameter)
        {
            // The parameter must be a dictionary that holds both keys as bool values. When the
            // parameter is null, the flags keep their earlier values.
            if (parameter != null)
            {
                Dictionary<string, object> input = parameter as Dictionary<string, object>;
                IsFromEntity = (bool)input["IsCalledFromEntity"];
                IsFromConsolidated = (bool)input["IsCalledFromConsolidated"];
            }

            // The collection is rebuilt on every refresh, so earlier requests and results are
            // dropped, and IsFromConsolidated is fixed into it here.
            BankGroupsList = new DownloadPaymentFileCollectionViewModel(NavigationContext, SearchBank, IsFromConsolidated);
            // The bank load is awaited first because SearchBank does nothing until SelectedBank is
            // set, and that happens only when this load returns.
            await GetBankList();
            SearchBank();
        }

        private async Task GetBankList()
        {
            List<BankDetails> bankDetails = null;

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            BankListRequest request;
            // Any caller that is not marked as entity asks for ShuttleTanker banks; for example,
            // IsFromEntity false with IsFromConsolidated true still sends ShuttleTanker.
            if (_isFromEntity == true)
                request = new BankListRequest() { coyType = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Accounts.AccountingCompanyType.Entity) };
            else
                request = new BankListRequest() { coyType = DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Accounts.AccountingCompanyType.ShuttleTanker) };

            AddIsBusy();
            try
            {
                bankDetails = await VMService.DataService.InvoiceAPI.GetBankListByCoyType(request, token);

            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves bankDetails null, so BankList and SelectedBank keep their
            // earlier values.
            if (bankDetails != null)
            {
                BankList = bankDetails.Select(x => new BankDetailsViewModel(x, NavigationContext)).ToList();
                // The first bank is preselected so the first search has something to query; an
                // empty list gives null, and SearchBank then skips the request.
                SelectedBank = BankList.FirstOrDefault();
            }
        }

        private void SearchBank()
        {
            // This covers the case where SearchCommand runs before Refresh has built the
            // collection.
            if (BankGroupsList == null)
            {
                BankGroupsList = new DownloadPaymentFileCollectionViewModel(NavigationContext, SearchBank, IsFromConsolidated);
            }

            if (_selectedBank != null)
            {
                // An abgId that is blank or only whitespace is sent as null rather than as that
                // text.
                SearchedBank = !string.IsNullOrWhiteSpace(_selectedBank.abgId) ? _selectedBank.abgId : null;

                BankGroupsList.Request = new ElectronicPayFileRequest()
                {
                    abgId = SearchedBank,
                    coyType = _isFromEntity == true
                    ? DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Accounts.AccountingCompanyType.Entity)
                    : DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(DataServices.Shared.Enumerations.Accounts.AccountingCompanyType.ShuttleTanker)
                };
                // The request is set before Refresh so the collection reloads with this bank and
                // company type.
                BankGroupsList.Refresh();
            }
        }

        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            if (_bankList != null)
            {
                _bankList.Clear();
                _bankList = null;
            }

            // SelectedBank gets its own Cleanup call, while the other banks in BankList are only
            // dropped when the list is cleared.
            if (_selectedBank != null)
            {
                _selectedBank.Cleanup();
                _selectedBank = null;
            }

            _searchCommand = null;
            base.Cleanup();
        }
        #endregion

        #endregion
    }
}
