/*
 * Loads the account transaction sub-detail rows for a given vessel, transaction type, account
 * type, date and account currency. It shows them as FleetOverviewAccountDetailsViewModel items and
 * lets the view narrow the shown rows to one account currency. The constructor stores the filter
 * values and calls Refresh. GetItems queries GetAccountTransactionSubDetail, fills CurrencyList
 * and FunctionalCurrency, and replaces the full set of rows held in _completeResult.
 * CurrencyCommand runs FilterGridByCurrency, which rebuilds the visible collection from
 * _completeResult only, so filtering never goes back to the service.
 */
namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    using GalaSoft.MvvmLight.Command;

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using EvraTo.Contracts.Custom.CrewOnBoard;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;

    /// <summary>
    /// The total spending details scroll collection.
    /// </summary>
    public class TotalSpendingDetailsScrollCollection : BaseScrollCollection<FleetOverviewAccountDetailsViewModel>
    {
        #region Members

        /// <summary>
        ///     The complete result.
        /// </summary>
        private SpecialisedObservableCollection<FleetOverviewAccountDetailsViewModel> _completeResult;

        /// <summary>
        /// The transaction type id.
        /// </summary>
        private string _transactionTypeId;

        /// <summary>
        /// The account type id.
        /// </summary>
        private string _accountTypeId;

        /// <summary>
        /// The account currency
        /// </summary>
        private string _accountFunctionalCurrency;
        
        /// <summary>
        /// The transaction date.
        /// </summary>
        private DateTime? _transactionDate;

        /// <summary>
        /// The vessel id.
        /// </summary>
        private string _vesselId;

        /// <summary>
        /// The currency list.
        /// </summary>
        private List<string> _currencyList;

        /// <summary>
        /// The functional currency.
        /// </summary>
        private string _functionalCurrency;
        #endregion

        #region Commands

        /// <summary>
        /// The _currency command.
        /// </summary>
        private RelayCommand<string> _currencyCommand;

        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the currency list.
        /// </summary>
        public List<string> CurrencyList
        {
            get
            {
                return this._currencyList;
            }

            set
            {
                // FilterGridByCurrency treats the "All" entry placed at the top of this list as
                // "show everything". It matches every other entry against each row's
                // AccountCurrency.
                this.Set(() => this.CurrencyList, ref this._currencyList, value);
            }
        }

        /// <summary>
        /// Gets or sets the functional currency.
        /// </summary>
        public string FunctionalCurrency
        {
            get
            {
                return this._functionalCurrency;
            }

            set
            {
                // Set in GetItems from the first row's FuntionalCurrency, falling back to the
                // constructor's account currency when that value is blank.
                this.Set(() => this.FunctionalCurrency, ref this._functionalCurrency, value);
            }
        }

        /// <summary>
        /// Gets the currency command.
        /// </summary>
        public RelayCommand<string> CurrencyCommand
        {
            get
            {
                // Created on first read and reused afterwards. Cleanup nulls the field, so a read
                // after Cleanup builds a new command.
                return this._currencyCommand ?? (this._currencyCommand = new RelayCommand<string>(this.FilterGridByCurrency));
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="TotalSpendingDetailsScrollCollection"/> class.
        /// </summary>
        /// <param name="navigationContext">navigation context</param>
        /// <param name="transactionDate">Transaction date</param>
        /// <param name="transactionTypeId">Transaction type id</param>
        /// <param name="accountTypeId">Account type id</param>
        /// <param name="vesselId">Vessel id</param>
        /// <param name="accountcurrency">
        /// The account Currency
        /// </param>
        public TotalSpendingDetailsScrollCollection(
            INavigationContext navigationContext,
            DateTime? transactionDate,
            string transactionTypeId,
            string accountTypeId,
            string vesselId,
            string accountcurrency) : base(navigationContext, false)
        {
            // Runs before _completeResult is created, so GetDesignTimeData's guard skips that
            // field and the samples go only to the visible rows.
            if (IsInDesignMode)
            {
                this.GetDesignTimeData();
            }

            // Created empty before Refresh, so GetItems and FilterGridByCurrency have a collection
            // to fill and read.
            _completeResult = new SpecialisedObservableCollection<FleetOverviewAccountDetailsViewModel>();
            // Must exist before any load, because GetItems calls Add on CurrencyList without a
            // null check.
            this.CurrencyList = new List<string>();
            this._transactionTypeId = transactionTypeId;
            // Used both in the service request and as the fallback when the first returned row
            // carries no functional currency.
            _accountFunctionalCurrency = accountcurrency;
            this._accountTypeId = accountTypeId;
            this._transactionDate = transactionDate;
            this._vesselId = vesselId;
            // Called last, after every field that GetItems reads has been assigned.
            this.Refresh();
        }
        #endregion

        #region Data Methods
        /// <summary>
        /// Get total spending details
        /// </summary>
        /// <param name="request"> The request. </param>
        /// <param name="token"> The token. </param>
        /// <returns> Paged Query Details </returns>
        protected override async Task<ScrollResult<List<FleetOverviewAccountDetailsViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            var totalSpendingDetailsList = default(List<FleetOverviewAccountDetails>);
            FleetOverViewAccountTransactionRequest requestObject = new FleetOverViewAccountTransactionRequest();
            requestObject.TransactionDate = this._transactionDate;
            requestObject.TransactionTypeId = this._transactionTypeId;
            requestObject.AccountTypeId = this._accountTypeId;
            requestObject.VesselId = this._vesselId;
            // Every filter value in the request comes from the fields stored by the constructor.
            requestObject.FunctionalCurrency = _accountFunctionalCurrency;
            // Busy is raised before the await and lowered in the finally block. Each AddIsBusy is
            // therefore matched by one RemoveIsBusy, whether the call succeeds, is cancelled or
            // throws.
            this.AddIsBusy();

            try
            {
                totalSpendingDetailsList = await this.VMService.DataService.VesselOnboardCrewService.GetAccountTransactionSubDetail(
                    requestObject,
                    token);


            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A null list, from cancellation, and an empty list both fall through to EmptyResult.
            // The currency list, FunctionalCurrency and _completeResult then keep what the
            // previous load left.
            if (totalSpendingDetailsList != null && totalSpendingDetailsList.Any())
            {
                // FirstOrDefault cannot return null here, because the list was just checked to be
                // non-empty.
                this.FunctionalCurrency = totalSpendingDetailsList.FirstOrDefault().FuntionalCurrency;
                if (string.IsNullOrWhiteSpace(FunctionalCurrency))
                {
                    // For example, a first row whose FuntionalCurrency is null, empty or spaces
                    // makes FunctionalCurrency take the constructor's account currency instead.
                    FunctionalCurrency = _accountFunctionalCurrency;
                }
                // "All" is added first so it heads the list. It is appended again on every load,
                // and the Distinct below removes the repeat.
                this.CurrencyList.Add("All");
                foreach (FleetOverviewAccountDetails obj in totalSpendingDetailsList)
                {
                    this.CurrencyList.Add(obj.AccountCurrency);
                }

                // Distinct keeps the first occurrence of each value in order. For example, All,
                // USD, EUR, USD becomes All, USD, EUR. Reassigning through the property is what
                // signals the change, since Add on a List raises none.
                this.CurrencyList = this.CurrencyList.Distinct().ToList();

                // Every row of the latest load is kept here so that filtering can restore rows
                // hidden by an earlier filter.
                if (_completeResult != null)
                {
                    this._completeResult.Clear();
                    this._completeResult.AddRange(
                        totalSpendingDetailsList.Select(x => new FleetOverviewAccountDetailsViewModel(x, this.NavigationContext)).ToList());
                }

                // Select builds new view models, so the rows handed to the base collection are
                // separate objects from those kept in _completeResult.
                return new ScrollResult<List<FleetOverviewAccountDetailsViewModel>>(
                    totalSpendingDetailsList.Select(x => new FleetOverviewAccountDetailsViewModel(x, this.NavigationContext)).ToList(),
                    1,
                    totalSpendingDetailsList.Count,
                    1,
                    1);
            }

            // Also reached after cancellation, because the swallowed OperationCanceledException
            // leaves the list null.
            return ScrollResult<List<FleetOverviewAccountDetailsViewModel>>.EmptyResult();
        }
        #endregion

        #region Methods

        /// <summary>
        /// To filter data as per currency.
        /// </summary>
        /// <param name="currency">
        /// The currency.
        /// </param>
        private void FilterGridByCurrency(string currency)
        {
            // A null, empty or blank selection leaves the visible rows untouched.
            if (!string.IsNullOrWhiteSpace(currency))
            {
                // The visible rows are emptied before refilling, so afterwards they are always
                // drawn from _completeResult alone.
                this.Clear();

                // Any value other than "All" is compared by exact, case-sensitive string equality
                // with each row's AccountCurrency. For example, with rows USD, EUR, USD, choosing
                // EUR shows one row, and choosing All shows all three again.
                if (currency != "All")
                {
                    this.AddRange(
                        this._completeResult.Where(x => x.AccountCurrency == currency).ToList());
                }
                else
                {
                    // Adds the instances held in _completeResult themselves. After the first
                    // filter, the visible rows are those objects rather than the ones GetItems
                    // returned.
                    this.AddRange(this._completeResult);
                }
            }
        }

        /// <summary>
        /// Fill designtime data
        /// </summary>
        private void GetDesignTimeData()
        {
            // Sample amounts reused across the five design-time rows as AccountAmount and
            // FunctionalAmount.
            const int Value1 = 500;
            const int Value2 = 1000;
            const int Value3 = 2500;
            const int Value4 = 3000;
            const int Value5 = 1500;
            const int Value6 = 3500;
            // The sample rows use two account currencies: three in USD and two in EUR.
            var fleetOverviewAccountDetailsList = new List<FleetOverviewAccountDetailsViewModel>
                                                     {
                                                         new FleetOverviewAccountDetailsViewModel(
                                                             new FleetOverviewAccountDetails
                                                                 {
                                                                     AccountAmount = Value1,
                                                                     AccountCurrency = "USD",
                                                                     FunctionalAmount = Value2,
                                                                     Notes = "Test",
                                                                     TransactionDate = new DateTime(2018, 12, 1),
                                                                     TransactionType = "Cash Purchase"
                                                                 },
                                                             this.NavigationContext),
                                                         new FleetOverviewAccountDetailsViewModel(
                                                             new FleetOverviewAccountDetails
                                                                 {
                                                                     AccountAmount = Value3,
                                                                     AccountCurrency = "USD",
                                                                     FunctionalAmount = Value4,
                                                                     TransactionDate = new DateTime(2018, 12, 6),
                                                                     TransactionType = "Cash Purchase"
                                                                 },
                                                             this.NavigationContext),
                                                         new FleetOverviewAccountDetailsViewModel(
                                                             new FleetOverviewAccountDetails
                                                                 {
                                                                     AccountAmount = Value2,
                                                                     AccountCurrency = "USD",
                                                                     Notes = "Test",
                                                                     FunctionalAmount = Value5,
                                                                     TransactionDate = new DateTime(2018, 12, 7),
                                                                     TransactionType = "Cash Purchase"
                                                                 },
                                                             this.NavigationContext),
                                                         new FleetOverviewAccountDetailsViewModel(
                                                             new FleetOverviewAccountDetails
                                                                 {
                                                                     AccountAmount = Value4,
                                                                     AccountCurrency = "EUR",
                                                                     FunctionalAmount = Value6,
                                                                     TransactionDate = new DateTime(2018, 12, 10),
                                                                     TransactionType = "Cash Purchase"
                                                                 },
                                                             this.NavigationContext),
                                                         new FleetOverviewAccountDetailsViewModel(
                                                             new FleetOverviewAccountDetails
                                                                 {
                                                                     AccountAmount = Value1,
                                                                     AccountCurrency = "EUR",
                                                                     Notes = "Test",
                                                                     FunctionalAmount = Value2,
                                                                     TransactionDate = new DateTime(2018, 12, 12),
                                                                     TransactionType = "Cash Purchase"
                                                                 },
                                                             this.NavigationContext)
                                                     };

            // When this runs from the constructor, the field is still null. The sample rows then
            // go only to SelectedItem and the visible collection.
            if (_completeResult != null)
            {
                _completeResult.AddRange(fleetOverviewAccountDetailsList);
            }

            // The first sample row is preselected so the designer shows a selected row.
            this.SelectedItem = fleetOverviewAccountDetailsList.FirstOrDefault();

            this.AddRange(fleetOverviewAccountDetailsList);
        }

        /// <summary>
        /// The cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // The null checks make the field releases harmless if Cleanup is called a second time.
            if (_completeResult != null)
            {
                _completeResult.Cleanup();
                _completeResult = null;
            }

            // Works on the backing field directly, bypassing the Set call in the property setter,
            // so no change notification for CurrencyList passes through Set here.
            if (this._currencyList != null)
            {
                this._currencyList.Clear();
                this._currencyList = null;
            }

            // Dropping the cached command means a later read of CurrencyCommand builds a new one.
            this._currencyCommand = null;

            // The base cleanup runs last, after this class has released its own collections and
            // command.
            base.Cleanup();
        }
        #endregion
    }
}
