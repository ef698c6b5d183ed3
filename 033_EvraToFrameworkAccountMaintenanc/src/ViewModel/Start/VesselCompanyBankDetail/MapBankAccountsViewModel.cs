/*
 * A dialog that lists the bank accounts under one chart header so the user can choose accounts to
 * map. Refresh takes the chart header id and the ids already mapped from a dictionary parameter,
 * then GetBankDetails clears the list, fetches fresh rows and drops those already mapped. A search
 * reloads from the service and then filters in memory by account code prefix and/or description
 * text. Select closes the dialog and sends the selected items on the parent navigation context's
 * channel, and each selection change re-evaluates both commands.
 */
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselCompanyBankDetail
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services.Default;
    using EvraTo.Framework.Common.ViewModel;

    public class MapBankAccountsViewModel : BaseNavigationViewModel
    {
        #region Fields

        private SpecialisedObservableCollection<MappedBankAccountsMainViewModel> _bankList;
        private string _accountCode;
        private string _accountDescription;
        private string _chhId;
        /// <summary>
        /// Account company ids already mapped by the caller; rows with these ids are removed from
        /// every load.
        /// </summary>
        private List<string> _listOfExitingAccId;
        #endregion

        #region Properties

        public SpecialisedObservableCollection<MappedBankAccountsMainViewModel> BankList
        {
            get { return _bankList; }
            set { this.Set(() => this.BankList, ref _bankList, value); }
        }
        public string AccountCode
        {
            get { return _accountCode; }
            // Re-evaluates both commands each time the text changes.
            set { this.Set(() => this.AccountCode, ref _accountCode, value); this.RaiseCommandChanges(); }
        }
        public string AccountDescription
        {
            get { return _accountDescription; }
            set { this.Set(() => this.AccountDescription, ref _accountDescription, value); this.RaiseCommandChanges(); }
        }
        #endregion

        #region Commands

        private RelayCommand _selectCommand;

        public RelayCommand SelectCommand
        {
            get
            {
                return _selectCommand ?? (_selectCommand = new RelayCommand(OnSelectMapping, CanOnSelectMapping));
            }
        }

        private RelayCommand _searchCommand;

        public RelayCommand SearchCommand
        {
            get
            {
                return _searchCommand ?? (_searchCommand = new RelayCommand(OnSearchBankList, CanOnSearchBankList));
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// The null argument passed to the base sets nothing here; the chart header id and the
        /// excluded ids arrive later through Refresh.
        /// </summary>
        public MapBankAccountsViewModel() : base("Map", "Map", null)
        {
        }

        #endregion

        #region Methods

        protected override void Initialise()
        {
            // The same guard appears in GetBankDetails, so the list and its handler are set up
            // once whichever runs first.
            if (this.BankList == null)
            {
                this.BankList = new SpecialisedObservableCollection<MappedBankAccountsMainViewModel>(this.NavigationContext);

                this.BankList.OnSelectedItemsChanged += this.RaiseCommandChanges;
            }

            base.Initialise();

        }

        protected override async void Refresh(object parameter)
        {
            var parameters = parameter as Dictionary<string, object>;

            // Expects the keys "Chart Header Id" and "ListOfAccId"; with a null parameter the
            // earlier id and exclusion list stay in use.
            if (parameter != null)
            {
                this._chhId = (string)parameters["Chart Header Id"];
                this._listOfExitingAccId = parameters["ListOfAccId"] as List<string>;
            }
            // The base Refresh runs only after the load has finished.
            await GetBankDetails();

            base.Refresh(parameter);
        }

        public override void RaiseCommandChanges()
        {
            // Reading the properties creates any missing command, so both are always re-evaluated.
            if (this.SelectCommand != null)
                this._selectCommand.RaiseCanExecuteChanged();
            if (this.SearchCommand != null)
                this._searchCommand.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        private void OnSelectMapping()
        {
            if (this.BankList != null && this.BankList.SelectedItems != null)
            {
                // Closes first, then sends the SelectedItems collection itself, so the parent must
                // register for that type on its own ID.
                this.Close();
                Messenger.Default.Send(this.BankList.SelectedItems, this.NavigationContext.ParentNavigationContext.ID);
            }
        }

        private bool CanOnSelectMapping()
        {
            // Enabled only while at least one row is selected.
            return this.BankList != null && this.BankList.SelectedItemCount > 0;
        }

        private async void OnSearchBankList()
        {
            // Reloading first makes each search filter the full list, so searching "AB" after "AC"
            // still finds the "AB" rows.
            await GetBankDetails();
            if (!string.IsNullOrEmpty(AccountCode) && !string.IsNullOrEmpty(AccountDescription))
            {
                // Both filters must match: a case-insensitive prefix on the code, so "ab" matches
                // "AB12", and a case-insensitive substring of the description.
                var searchResult = this.BankList.Where(x => x.AccountCompanyId.StartsWith(AccountCode, StringComparison.InvariantCultureIgnoreCase) && x.ChartDescription.ToLower().Contains(AccountDescription.ToLower())).ToList();
                this.BankList.Clear();
                this.BankList.AddRange(searchResult);
            }
            else if (!string.IsNullOrEmpty(AccountCode))
            {
                var searchResult = this.BankList.Where(x => x.AccountCompanyId.StartsWith(AccountCode, StringComparison.InvariantCultureIgnoreCase)).ToList();
                this.BankList.Clear();
                this.BankList.AddRange(searchResult);
            }
            else if (!string.IsNullOrEmpty(AccountDescription))
            {
                var searchResult = this.BankList.Where(x => x.ChartDescription.ToLower().Contains(AccountDescription.ToLower())).ToList();
                this.BankList.Clear();
                this.BankList.AddRange(searchResult);
            }
        }

        private async Task GetBankDetails()
        {
            if (this.BankList == null)
            {
                this.BankList = new SpecialisedObservableCollection<MappedBankAccountsMainViewModel>(this.NavigationContext);

                this.BankList.OnSelectedItemsChanged += this.RaiseCommandChanges;
            }
            // Cleans up the old rows before clearing, so nothing from an earlier load survives.
            if (this.BankList != null && this.BankList.Any())
            {
                this.BankList.CleanupItems();
                this.BankList.Clear();
            }

            List<MappedBankAccountsMain> data = null;
            this.ReleaseCurrentCancelationToken();
            var token = this.GetCurrentCancellationToken();
            this.AddIsBusy();
            try
            {
                // A cancelled call leaves data null, so the list stays empty.
                data = await this.VMService.DataService.AccountsServiceCoreAPI.GetBankDetailsByChhId(this._chhId, token);
            }
            catch (OperationCanceledException ex)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (data != null && data.Any())
            {
                if (this._listOfExitingAccId != null && this._listOfExitingAccId.Any())
                {
                    // For each excluded id, only the first row with that id is removed.
                    foreach (var item in this._listOfExitingAccId)
                    {
                        var bank = data.Where(x => x.AccountCompanyId == item).FirstOrDefault();
                        data.Remove(bank);
                    }
                }
                // Builds one row view model for each remaining account, sharing this navigation
                // context.
                this.BankList.AddRange(new List<MappedBankAccountsMainViewModel>(data.Select(x => new MappedBankAccountsMainViewModel(x, this.NavigationContext)).ToList()));
            }
        }

        private bool CanOnSearchBankList()
        {
            // Search is always enabled; empty search fields just return the full reloaded list.
            return true;
        }
        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            if (this._bankList != null)
            {
                // Unsubscribes before cleanup so the list no longer calls back into this view
                // model.
                this._bankList.OnSelectedItemsChanged -= this.RaiseCommandChanges;
                this._bankList.Cleanup();
                this._bankList = null;
            }
            if (this._listOfExitingAccId != null)
            {
                this._listOfExitingAccId.Clear();
                this._listOfExitingAccId = null;
            }
            this._selectCommand = null;
            this._searchCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
