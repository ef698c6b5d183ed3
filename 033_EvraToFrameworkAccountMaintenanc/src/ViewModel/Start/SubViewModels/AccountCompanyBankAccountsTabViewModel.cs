/*
 * Shows the bank accounts mapped to an accounting company in one tab. Refresh resets the current
 * list, fetches the company's accounts, wraps each one in a view model and selects the first.
 * IsInitialLoad is set only when at least one account came back. Every change of SelectedBank
 * rewrites four flags on the chosen account, so a selected account ends with both country flags
 * off and the manual payment type on. Initialise starts a country lookup without waiting for it,
 * and Cleanup tears down the accounts, the selection, the lookup and the context menu.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.AccountMaintenance.Model.Randomizers;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Contracts.Enums;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.SubViewModels
{
    public class AccountCompanyBankAccountsTabViewModel : TabItemViewModel<AccountingCompanyViewModel>
    {
        #region Fields

        private SpecialisedObservableCollection<MappedBankAccountsMainViewModel> _bankAccounts;
        private MappedBankAccountsMainViewModel _selectedBank;
        private bool _isReadOnly;
        private List<Lookup> _countryList;
        private SpecialisedObservableCollection<MenuItem> _bankAccountListContextMenu;
        /// <summary>
        /// Starts false. Refresh sets it true only after a load that returned accounts, and resets
        /// it to false at the start of each refresh.
        /// </summary>
        private bool _isInitialLoad = false;
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the list of bank accounts.
        /// </summary>
        public SpecialisedObservableCollection<MappedBankAccountsMainViewModel> BankAccounts
        {
            get { return _bankAccounts; }
            set { Set(() => BankAccounts, ref _bankAccounts, value); }
        }

        /// <summary>
        /// Gets or sets the selected bank.
        /// </summary>
        public MappedBankAccountsMainViewModel SelectedBank
        {
            get { return _selectedBank; }
            set
            {
                // The flags are applied after Set, so they land on the newly selected account. A
                // null selection changes nothing.
                Set(() => SelectedBank, ref _selectedBank, value);
				SetForReadOnly();
            }
        }

        public bool IsReadOnly
        {
            get { return _isReadOnly; }
            set { Set(() => IsReadOnly, ref _isReadOnly, value); }
        }

        public List<Lookup> CountryList
        {
            get { return _countryList; }
            set { Set(() => CountryList, ref _countryList, value); }
        }

        public SpecialisedObservableCollection<MenuItem> BankAccountListContextMenu
        {
            get
            {
                return _bankAccountListContextMenu;
            }
            set
            {
                Set(() => BankAccountListContextMenu, ref _bankAccountListContextMenu, value);
            }
        }

        public bool IsInitialLoad
        {
            get { return _isInitialLoad; }
            set { Set(() => IsInitialLoad, ref _isInitialLoad, value); }
        }
        #endregion

        public AccountCompanyBankAccountsTabViewModel(INavigationContext navigationContext) : base(navigationContext, "BANK ACCOUNTS", true, false)
        {
            // The tab starts read-only. Nothing in this class sets IsReadOnly back to false.
            IsReadOnly = true;
        }

        /// <summary>
        /// Design-time constructor. It fills the list with sample accounts from Randomizer and
        /// selects the first, so the designer shows a populated tab.
        /// </summary>
        public AccountCompanyBankAccountsTabViewModel() : this(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                if (BankAccounts == null)
                    BankAccounts = new SpecialisedObservableCollection<MappedBankAccountsMainViewModel>();

                SpecialisedObservableCollection<MappedBankAccountsMain> bankAcs = Randomizer.GetMappedBankAccountsByCoyId();
                BankAccounts.AddRange(bankAcs.Select(ba => new MappedBankAccountsMainViewModel(ba, NavigationContext)).ToList());

                if (BankAccounts.Any())
                    SelectedBank = BankAccounts.FirstOrDefault();

                SelectedBank = BankAccounts.First();
            }
        }

        /// <summary>
        /// Fills CountryList for the dropdown. Cancellation is swallowed, and the busy counter is
        /// released in finally.
        /// </summary>
        private async Task GetCountriesForDropdown(CancellationToken cancelToken)
        {
            AddIsBusy();

            try
            {
                CountryList = await VMService.DataService.SSSharedAPI.GetCountriesForLookup(string.Empty, "", false, cancelToken);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }

		/// <summary>
		/// Forces a fixed flag state on the selected account: not UK, not non-UK, manual rather
		/// than electronic payment.
		/// </summary>
		private void SetForReadOnly()
        {
            if (SelectedBank  != null)
            {
				SelectedBank.IsCountryUK = false;
				SelectedBank.IsCountryNonUK = false;
				SelectedBank.IsPaymentTypeManual = true;
				SelectedBank.IsPaymentTypeElectronic = false;
            }
        }

        public override void Initialise()
        {
            #region Fetch Countries for the dropdown

            // The task is not awaited. Initialise and base.Initialise carry on while the lookup
            // loads, and CountryList arrives later through its change notification.
            var loadRoles = GetCountriesForDropdown(CancellationToken.None);

            #endregion

            #region Context Menu Configuration
            BankAccountListContextMenu = null;
            #endregion
            base.Initialise();
        }

        /// <summary>
        /// This is async void, so callers cannot await it. Both handlers catch exceptions here so
        /// that none escape the method.
        /// </summary>
        public override async void Refresh(AccountingCompanyViewModel parameter)
        {
            IsInitialLoad = false;
            // The old list is reset before anything else. The previous company's accounts
            // therefore disappear even when parameter is null or the load fails.
            if (BankAccounts != null)
                BankAccounts.Reset();

            if (parameter != null)
            {
                var bankAccountList = new List<MappedBankAccountsMainViewModel>();
                AddIsBusy();

                try
                {
                    // Each refresh releases the previous token and gets a new one for this
                    // request.
                    ReleaseCurrentCancelationToken();
                    var token = CreateCurrentCancelationToken();

                    var accountsList = await VMService.DataService.AccountsServiceCoreAPI.GetMappedBankAccountsByCoyId(parameter.AccountingCompanyId, token);

                    // A null result leaves bankAccountList empty, so BankAccounts becomes an empty
                    // collection rather than keeping stale items.
                    if (accountsList != null)
                        bankAccountList = accountsList.Select(ba => new MappedBankAccountsMainViewModel(NavigationContext, ba)).ToList();

                 
                    // A new collection instance replaces the reset one. Views follow it through
                    // the Set notification.
                    BankAccounts = new SpecialisedObservableCollection<MappedBankAccountsMainViewModel>(NavigationContext, bankAccountList);

                    if (BankAccounts.Any())
                    {
                        // Selecting the first account also runs SetForReadOnly on it through the
                        // SelectedBank setter.
                        SelectedBank = BankAccounts.First();
                        IsInitialLoad = true;
                    }
                    else
                    IsInitialLoad = false;
                }
                catch (OperationCanceledException)
                {

                }
                catch (Exception)
                {
                    // A failed load leaves the list as reset above and IsInitialLoad false.
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        public override void Cleanup()
        {
            // Each account view model is cleaned up. The collection itself is left in place for
            // the base cleanup.
            if (_bankAccounts!=null)
            {
                foreach (var item in _bankAccounts)
                    item.Cleanup();
            }            

            // The backing field is used directly, so the SelectedBank setter and its flag changes
            // do not run during teardown.
            if(_selectedBank!=null)
            {
                _selectedBank.Cleanup();
                _selectedBank = null;
            }

            if (_countryList != null)
            {
                _countryList.Clear();
                _countryList = null;
            }

            if (_bankAccountListContextMenu != null)
            {
                _bankAccountListContextMenu.Cleanup();
                _bankAccountListContextMenu = null;
            }

            base.Cleanup();
        }
    }
}
