/*
 * Drives the crew expenses tab of a vessel cash account. Refresh reads a CrewOnboardParameters
 * object, picks the expense account that is open or locked, fills the add dropdown with expense
 * column headers, and then builds and refreshes an expenses collection. Choosing a dropdown entry
 * navigates to the crew expenses screen with a new parameter object for that header. A
 * "RefreshTransactions" message rebuilds the collection, but only after a first load for a vessel
 * has finished. Cleanup unregisters that message and releases the collection, the account and the
 * header list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Common;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.VesselCashAccount
{
    public class CrewExpensesTabViewModel : TabItemViewModel
    {
        #region Declaration

        private string _payId;
        private string _vesselId;
        private DateTime _selectedTransactionMonth;
        private CrewOnboardParameters _parameter;
        /// <summary>
        /// Stays false until FetchData has finished a load for a non-empty vessel id, so
        /// RefreshListing ignores messages before then and during that load.
        /// </summary>
        private bool _isInitialLoad;
        private List<Contracts.Custom.CrewOnBoard.OBColumnHeader> _obColumnHeaderList;

        #endregion

        #region Properties

        private OnboardCrewExpensesCollectionViewModel _expensesCollection;
        public OnboardCrewExpensesCollectionViewModel ExpensesCollection
        {
            get { return _expensesCollection; }
            set { Set(() => ExpensesCollection, ref _expensesCollection, value); }
        }

        private SpecialisedObservableCollection<string> _addGroup;
        public SpecialisedObservableCollection<string> AddGroup
        {
            get { return _addGroup; }
            set { Set(() => AddGroup, ref _addGroup, value); }
        }

        private string _headerOpeningMonth;
        public string HeaderOpeningMonth
        {
            get { return _headerOpeningMonth; }
            set { Set(() => HeaderOpeningMonth, ref _headerOpeningMonth, value); }
        }

        private AccountStatusDetail _selectedAccountDetails;
        public AccountStatusDetail SelectedAccountDetails
        {
            get { return _selectedAccountDetails; }
            set { Set(() => SelectedAccountDetails, ref _selectedAccountDetails, value); }
        }

        private string _selectedAccountCurrency;
        public string SelectedAccountCurrency
        {
            get { return _selectedAccountCurrency; }
            set { Set(() => SelectedAccountCurrency, ref _selectedAccountCurrency, value); }
        }

        private RelayCommand<string> _addDropDownCommand;
        public RelayCommand<string> AddDropDownCommand
        {
            get
            {
                // The command is built once, on first access, and CanExpense decides whether it is
                // enabled.
                return _addDropDownCommand
                       ?? (_addDropDownCommand = new RelayCommand<string>(ExpensesAction, CanExpense));
            }
        }

        #endregion

        #region Constructors

        public CrewExpensesTabViewModel(INavigationContext context) : base(context, "EXPENSES", true, false)
        {
            // The bool payload is ignored by RefreshListing, and Cleanup unregisters this same
            // token and handler.
            Messenger.Default.Register<bool>(this, "RefreshTransactions", RefreshListing);
        }

        /// <summary>
        /// The design-time constructor does not register for the refresh message.
        /// </summary>
        public CrewExpensesTabViewModel() : base(NavigationContext.DesignContext(), "EXPENSES", true, false)
        {
        }

        #endregion

        #region Command Handler or Private Methods

        public override void Refresh(object parameter)
        {
            // Parameters must be read first because FetchData depends on the vessel id, account
            // and headers set here.
            ExtractParameters(parameter);

            FetchData();
        }

        /// <summary>
        /// A locked expense account allows adding in any view, but an open one only outside the
        /// vessel view. For example, an open account in the vessel view gives false, and a
        /// non-expense account always gives false.
        /// </summary>
        private bool CanExpense(string menuHeader)
        {
            return !string.IsNullOrWhiteSpace(_vesselId) &&
                   SelectedAccountDetails != null &&
                   SelectedAccountDetails.AccountType == OBAccountType.Expenses &&
                   (SelectedAccountDetails.AccountStatus == OBAccountStatus.Locked ||
                   (!IsVesselView && SelectedAccountDetails.AccountStatus == OBAccountStatus.Open));
        }

        private void ExtractParameters(object parameter)
        {
            // If the argument is not a CrewOnboardParameters, _parameter becomes null while the
            // vessel id, pay id, date and headers keep their earlier values.
            _parameter = parameter as CrewOnboardParameters;

            if (_parameter != null)
            {
                _obColumnHeaderList = _parameter.ObColumnHeaderList;

                // Only the first matching account is used. If none matches, the header text and
                // currency keep their previous values.
                SelectedAccountDetails = _parameter.AccountDetails.FirstOrDefault(x => x.AccountType == OBAccountType.Expenses && (x.AccountStatus == OBAccountStatus.Open || x.AccountStatus == OBAccountStatus.Locked));

                _payId = _parameter.PayId;
                if (SelectedAccountDetails != null)
                {
                    // For example, this gives " - " followed by the from date, " to " and the to
                    // date, each in the current culture's short date format.
                    HeaderOpeningMonth = " - " + SelectedAccountDetails.FromDate.ToShortDateString() + " to " + SelectedAccountDetails.ToDate.ToShortDateString();
                    SelectedAccountCurrency = SelectedAccountDetails.AccountCurrency;
                }
                _selectedTransactionMonth = _parameter.SelectedDate;
                _vesselId = _parameter.VesselId;
            }

            // AddGroup is rebuilt only when headers exist, so an empty or missing list leaves the
            // previous dropdown in place.
            if (_obColumnHeaderList != null && _obColumnHeaderList.Any())
            {
                AddGroup = new SpecialisedObservableCollection<string>();
                var group = new MenuItemDropDownButton("Expenses", "PlusGeometry", null);

                // Only headers whose group equals the description of the Expenses type and that
                // are flagged for the dropdown appear.
                foreach (var obColumnHeader in _obColumnHeaderList.Where(y => y.GroupName == OBAccountType.Expenses.GetDescription() && y.IncludeInDropdown))
                {
                    AddGroup.Add(obColumnHeader.HeaderName);
                }
            }
        }

        private void ExpensesAction(string headerName)
        {
            // Nothing happens for an unknown header name. If names are duplicated, the first
            // matching header supplies the id.
            if (_obColumnHeaderList != null && _obColumnHeaderList.Any(x=> x.HeaderName == headerName))
            {
                var columnHeader = _obColumnHeaderList.FirstOrDefault(x => x.HeaderName == headerName); 
                
                // The currency is null when no account is selected.
                var data = new CrewOnboardParameters
                {
                    AccountCurrencyId = _selectedAccountDetails?.AccountCurrency,
                    VesselId = _vesselId,
                    SelectedAccountDetails = SelectedAccountDetails,
                    SelectedDate = _selectedTransactionMonth,
                    AccountType = OBAccountType.Expenses,
                    TransactionType_PsnId = columnHeader.HeaderId,
                    TransactionName = columnHeader.HeaderName,
                    PayId = _payId
                };

                VMService.ModuleNavigationService.OnboardCrewing.CrewExpensesNavigation(NavigationContext, data);
            }
        }

        private void RefreshListing(bool result)
        {
            // Reloads only when a vessel is set and the first load has completed.
            if (!string.IsNullOrWhiteSpace(_vesselId) && _isInitialLoad)
            {
                GetTransactions();
            }
        }

        private void FetchData()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                // The flag is cleared around the load so a refresh message raised meanwhile does
                // not start a second reload.
                _isInitialLoad = false;

                GetTransactions();

                _isInitialLoad = true;
            }
            else
            {
                // Without a vessel id, a bare collection is built and not refreshed.
                InitialiseExpensesCollection();
            }
        }


        private void ResetTransactionDetails()
        {
            if (ExpensesCollection != null)
            {
                ExpensesCollection.Cleanup();
                ExpensesCollection = null;
            }
        }

        private void GetTransactions()
        {
            // The old collection is cleaned up before it is replaced.
            ResetTransactionDetails();
            InitialiseExpensesCollection();
            ExpensesCollection.Refresh();
        }

        private void InitialiseExpensesCollection()
        {
            // The full collection needs a selected account and a non-empty header list. Headers
            // are passed ordered by group name descending.
            if (SelectedAccountDetails != null && SelectedAccountDetails != null && _selectedTransactionMonth != null && _obColumnHeaderList != null && _obColumnHeaderList.Any())
            {
                ExpensesCollection = new OnboardCrewExpensesCollectionViewModel(NavigationContext, _vesselId, _payId, _selectedTransactionMonth, SelectedAccountDetails.AccountStatus, _obColumnHeaderList.OrderByDescending(x => x.GroupName).ToList(), SelectedAccountDetails.AccountCurrency);
            }
            else
            {
                // The fallback collection gets only the context and vessel id.
                ExpensesCollection = new OnboardCrewExpensesCollectionViewModel(NavigationContext, _vesselId);
            }
        }

        public override void Cleanup()
        {
            // Unregistering first stops late refresh messages from rebuilding a collection that is
            // being released.
            Messenger.Default.Unregister<bool>(this, "RefreshTransactions", RefreshListing);

            if (ExpensesCollection != null)
            {
                ExpensesCollection.Cleanup();
                ExpensesCollection = null;
            }

            if (SelectedAccountDetails != null)
            {
                SelectedAccountDetails = null;
            }

            if (_obColumnHeaderList != null)
            {
                _obColumnHeaderList.Clear();
                _obColumnHeaderList = null;
            }

            if (_parameter != null)
            {
                _parameter = null;
            }

            // The base cleanup runs last, after this tab's own state has been released.
            base.Cleanup();
        }

        #endregion
    }
}
