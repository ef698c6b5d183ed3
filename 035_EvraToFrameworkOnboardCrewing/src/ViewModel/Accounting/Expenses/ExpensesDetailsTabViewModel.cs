/*
 * Builds and reloads the crew expenses listing for a details tab from the parameters passed to
 * Refresh. Refresh copies the parameter values into fields, then FetchData either loads
 * transactions when a vessel id is set or only builds the collection. GetTransactions cleans up
 * and discards the current collection, builds a new one from those fields and refreshes it. A
 * "RefreshTransactions" message reloads the listing once a first load has finished. Cleanup
 * unregisters that message and releases the collection and parameter state.
 */
namespace EvraTo.Framework.OnboardCrewing.ViewModel.Accounting.Expenses
{
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using EvraTo.Contracts.Custom.CrewOnBoard;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

    public class ExpensesDetailsTabViewModel : TabItemViewModel
    {
        #region Fields

        private string _payId;

        private string _vesselId;
        private DateTime _selectedTransactionMonth;
        private CrewOnboardParameters _parameter;
        /// <summary>
        /// Stays false until FetchData has completed a load with a vessel id, and is false while
        /// that load runs, so RefreshListing does not reload the listing before or during the first
        /// load.
        /// </summary>
        private bool _isInitialLoad;
        private List<OBColumnHeader> _obColumnHeaderList;
        private OnboardCrewExpensesCollectionViewModel _expensesCollection;
        private string _headerOpeningMonth;
        private AccountStatusDetail _selectedAccountDetails;
        #endregion

        #region Properties

        public OnboardCrewExpensesCollectionViewModel ExpensesCollection
        {
            get
            {
                return _expensesCollection;
            }
            set
            {
                Set(() => ExpensesCollection, ref _expensesCollection, value);
            }
        }

        public string HeaderOpeningMonth
        {
            get
            {
                return _headerOpeningMonth;
            }
            set
            {
                Set(() => HeaderOpeningMonth, ref _headerOpeningMonth, value);
            }
        }

        public AccountStatusDetail SelectedAccountDetails
        {
            get
            {
                return _selectedAccountDetails;
            }
            set
            {
                Set(() => SelectedAccountDetails, ref _selectedAccountDetails, value);
            }
        }

        #endregion

        #region Constructor

        public ExpensesDetailsTabViewModel(INavigationContext context)
            : base(context, "DETAILS", true, true)
        {
            // Any bool sent with this token triggers a reload; Cleanup removes this registration.
            Messenger.Default.Register<bool>(this, "RefreshTransactions", RefreshListing);

        }

        /// <summary>
        /// Registers no message, so this instance never reloads through RefreshListing.
        /// </summary>
        public ExpensesDetailsTabViewModel()
            : base(Framework.Common.Services.Default.NavigationContext.DesignContext(), "DETAILS", false, true)
        {
        }

        public override void Refresh(object parameter)
        {
            ExtractParameters(parameter);
            FetchData();
        }

        #endregion

        #region Methods

        /// <summary>
        /// If the parameter is not a CrewOnboardParameters, every field keeps its earlier value and
        /// FetchData works from those.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            _parameter = parameter as CrewOnboardParameters;
           
            if (_parameter != null)
            {
                _obColumnHeaderList = _parameter.ObColumnHeaderList;
                SelectedAccountDetails = _parameter.SelectedAccountDetails;
                _payId = _parameter.PayId;
                if (SelectedAccountDetails != null)
                {
                    // Gives " - " + from + " to " + to, each date in the current culture's short
                    // date format; with no account details the previous header text stays.
                    HeaderOpeningMonth = " - " + SelectedAccountDetails.FromDate.ToShortDateString() + " to " + SelectedAccountDetails.ToDate.ToShortDateString();
                }
                
                _selectedTransactionMonth = _parameter.SelectedDate;
                _vesselId = _parameter.VesselId;
            }

               
        }
   
        private void RefreshListing(bool result)
        {
            // The message value is ignored; a reload needs a vessel id and a finished first load.
            if (!string.IsNullOrWhiteSpace(_vesselId) && _isInitialLoad)
            {
                GetTransactions();
            }
         
        }

        /// <summary>
        /// Fetch the data from the service
        /// </summary>
        private void FetchData()
        {
            if (!string.IsNullOrWhiteSpace(_vesselId))
            {
                // Cleared during this load so a refresh message handled meanwhile is ignored, then
                // set so later messages reload.
                _isInitialLoad = false;
                GetTransactions();
                _isInitialLoad = true;
            }
            else
            {
                // Without a vessel id the collection is built but its Refresh is not called.
                InitialiseExpensesCollection();
            }
        }

        private void ResetTransactionDetails()
        {
            if (ExpensesCollection != null)
            {
                // The old collection is cleaned up before GetTransactions replaces it.
                ExpensesCollection.Cleanup();
                ExpensesCollection = null;
            }
        }

        private void GetTransactions()
        {
            ResetTransactionDetails();
            InitialiseExpensesCollection();

            ExpensesCollection.Refresh();
        }

        private void InitialiseExpensesCollection()
        {
            // The full constructor needs account details and at least one column header; headers
            // are passed ordered by GroupName, descending. Otherwise only the context and vessel
            // id are passed.
            if (SelectedAccountDetails != null && SelectedAccountDetails != null && _selectedTransactionMonth != null && _obColumnHeaderList != null && _obColumnHeaderList.Any())
            {
                ExpensesCollection = new OnboardCrewExpensesCollectionViewModel(NavigationContext, _vesselId, _payId, _selectedTransactionMonth, SelectedAccountDetails.AccountStatus, _obColumnHeaderList.OrderByDescending(x => x.GroupName).ToList(), SelectedAccountDetails.AccountCurrency);
            }
            else
            {
                ExpensesCollection = new OnboardCrewExpensesCollectionViewModel(NavigationContext, _vesselId);
            }
        }

        public override void Cleanup()
        {
            // Removes the registration made in the first constructor, so no reload can run after
            // cleanup.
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
                // The list is emptied before the field is dropped.
                _obColumnHeaderList.Clear();
                _obColumnHeaderList = null;
            }

            if (_parameter != null)
            {
                _parameter = null;
            }

            // Base cleanup runs last, after this tab's own state is released.
            base.Cleanup();
        }
        #endregion
    }
}
