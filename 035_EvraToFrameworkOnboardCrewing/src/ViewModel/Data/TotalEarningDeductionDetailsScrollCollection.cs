/*
 * Loads one set of account transaction sub-detail rows for a vessel and wraps each row in a
 * FleetOverviewAccountDetailsViewModel for a scrolling view. The constructor stores the
 * transaction date, transaction type, account type, vessel and account currency, then calls
 * Refresh. GetItems copies those stored values into a FleetOverViewAccountTransactionRequest and
 * calls GetAccountTransactionSubDetail. From the rows it gets back, it derives the CurrencyList,
 * FunctionalCurrency and TransactionTypeName values shown with the grid, and it keeps a second set
 * of row view models in _completeResult. Cleanup releases that second set and the currency list
 * before handing over to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.Data
{
    using System.Threading;

    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;

    /// <summary>
    /// total earning deductions details scroll collection
    /// </summary>
    public class TotalEarningDeductionDetailsScrollCollection :
        BaseScrollCollection<FleetOverviewAccountDetailsViewModel>
    {
        #region Members

        /// <summary>
        ///     The functional currency.
        /// </summary>
        private string _accountFunctionalCurrency;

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
        /// The transaction type name.
        /// </summary>
        private string _transactionTypeName;

        /// <summary>
        /// The functional currency.
        /// </summary>
        private string _functionalCurrency;

        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the currency list.
        /// </summary>
        public List<string> CurrencyList
        {
            get
            {
                return _currencyList;
            }

            set
            {
                // Set stores the value and is the route for change notification. GetItems relies
                // on this by reassigning the whole list after Distinct, because adding to an
                // existing List<string> raises no notification of its own.
                this.Set(() => this.CurrencyList, ref this._currencyList, value);
            }
        }

        /// <summary>
        /// Gets or sets the transaction type name.
        /// </summary>
        public string TransactionTypeName
        {
            get
            {
                return this._transactionTypeName;
            }

            set
            {
                // Written only by GetItems: either from the first returned row or from the
                // description of the advance-listing account type.
                this.Set(() => this.TransactionTypeName, ref this._transactionTypeName, value);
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
                // GetItems fills this from the first returned row's AccountCurrency, not from the
                // accountCurrency argument given to the constructor.
                this.Set(() => this.FunctionalCurrency, ref this._functionalCurrency, value);
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="TotalEarningDeductionDetailsScrollCollection"/> class.
        /// </summary>
        /// <param name="navigationContext">navigation context</param>
        /// <param name="transactionDate">Transaction date</param>
        /// <param name="transactionTypeId">Transaction type id</param>
        /// <param name="accountTypeId">Account type id</param>
        /// <param name="vesselId">Vessel id</param>
        /// <param name="accountCurrency">Account currency</param>
        public TotalEarningDeductionDetailsScrollCollection(
            INavigationContext navigationContext,
            DateTime? transactionDate,
            string transactionTypeId,
            string accountTypeId,
            string vesselId,
            string accountCurrency) : base(navigationContext, false) 
        {
            // In the designer the sample rows are added first; the constructor still goes on to
            // store its arguments and call Refresh afterwards.
            if (IsInDesignMode)
            {
                this.GetDesignTimeData();
            }

            // Assigned only after the design-time branch, so the sample rows never reach this
            // collection when the constructor loads them.
            _completeResult = new SpecialisedObservableCollection<FleetOverviewAccountDetailsViewModel>();

            this._transactionTypeId = transactionTypeId;
            this._accountTypeId = accountTypeId;
            // The constructor's accountCurrency goes only into the request's FunctionalCurrency
            // field; the FunctionalCurrency property is set later from the data.
            this._accountFunctionalCurrency = accountCurrency;
            // Must exist before any load, because GetItems calls Add on CurrencyList without a
            // null check.
            this.CurrencyList = new List<string>();
            this._transactionDate = transactionDate;
            this._vesselId = vesselId;
            // Called last, after every field that GetItems reads has been assigned.
            this.Refresh();
        }
        #endregion

        #region Data Methods
        /// <summary>
        /// Get total earning deduction details
        /// </summary>
        /// <param name="request"> The request. </param>
        /// <param name="token"> The token. </param>
        /// <returns> Paged Query Details </returns>
        protected override async Task<ScrollResult<List<FleetOverviewAccountDetailsViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Stays null if the service call is cancelled, which sends execution to the empty
            // result at the end.
            var totalEarningDeductionList = default(List<FleetOverviewAccountDetails>);
            // Every filter value in the request comes from the fields stored by the constructor.
            FleetOverViewAccountTransactionRequest earningRequestObject = new FleetOverViewAccountTransactionRequest();
            earningRequestObject.TransactionDate = this._transactionDate;
            earningRequestObject.TransactionTypeId = this._transactionTypeId;
            earningRequestObject.AccountTypeId = this._accountTypeId;
            earningRequestObject.VesselId = this._vesselId;
            earningRequestObject.FunctionalCurrency = this._accountFunctionalCurrency;

            // Busy is raised before the await and lowered in the finally block. Each AddIsBusy is
            // therefore matched by one RemoveIsBusy, whether the call succeeds, is cancelled or
            // throws.
            this.AddIsBusy();

            try
            {
                totalEarningDeductionList = await this.VMService.DataService.VesselOnboardCrewService.GetAccountTransactionSubDetail(earningRequestObject, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A null list, from cancellation, and an empty list both fall through to EmptyResult.
            // In both cases CurrencyList, FunctionalCurrency and TransactionTypeName keep their
            // previous values.
            if (totalEarningDeductionList != null && totalEarningDeductionList.Any())
            {
                // "All" is added first so it heads the list. It is appended again on every load,
                // and the Distinct below removes the repeat.
                this.CurrencyList.Add("All");
                foreach (FleetOverviewAccountDetails obj in totalEarningDeductionList)
                {
                    this.CurrencyList.Add(obj.AccountCurrency);
                }

                // Distinct keeps the first occurrence of each value in order. For example, All,
                // USD, EUR, USD becomes All, USD, EUR. Assigning the new list through the property
                // is what signals the change.
                this.CurrencyList = this.CurrencyList.Distinct().ToList();
                // The first row's account currency stands for the whole set. FirstOrDefault cannot
                // return null here because the list was just checked to be non-empty.
                this.FunctionalCurrency = totalEarningDeductionList.FirstOrDefault().AccountCurrency;
                if (_completeResult != null)
                {
                    // AddRange appends to whatever the collection already holds. Select constructs
                    // new view models, so these are separate instances from the ones returned
                    // below.
                    _completeResult.AddRange(
                        totalEarningDeductionList.Select(x => new FleetOverviewAccountDetailsViewModel(x, this.NavigationContext)).ToList());
                }

                // The advance-listing account type is recognised by comparing its key string. Only
                // for that type is the name taken from the enum description instead of from the
                // data.
                if (this._accountTypeId
                    != EnumsHelper.GetKeyValue(OBAccountType.TotalAmountPaforAdvanceListing))
                {
                    // The first row's TransactionTypeName labels the whole set.
                    this.TransactionTypeName = totalEarningDeductionList.ToList().Select(x => x.TransactionTypeName).FirstOrDefault();
                }
                else
                {
                    this.TransactionTypeName = OBAccountType.TotalAmountPaforAdvanceListing.GetDescription();
                }

                // A fresh view model is built for each row, so the items handed to the base
                // collection are not the objects held in _completeResult.
                return new ScrollResult<List<FleetOverviewAccountDetailsViewModel>>(
                    totalEarningDeductionList.Select(x => new FleetOverviewAccountDetailsViewModel(x, this.NavigationContext)).ToList(),
                    1,
                    totalEarningDeductionList.Count,
                    1,
                    1);
            }

            // Also reached after cancellation, because the swallowed OperationCanceledException
            // leaves the list null.
            return ScrollResult<List<FleetOverviewAccountDetailsViewModel>>.EmptyResult();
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
            var fleetOverviewAccountDetailsList = new List<FleetOverviewAccountDetailsViewModel>
            {
                new FleetOverviewAccountDetailsViewModel(
                    new FleetOverviewAccountDetails
                        {
                            AccountAmount = Value1,
                            AccountCurrency = "USD",
                            FunctionalAmount = Value2,
                            Notes = "Test",
                            CrewLastName = "HARTLEY",
                            CrewFirstName = "JONAS",
                            RankShortCode = "Master",
                            RankDescription = "MAster",
                            DepartmentShortCode = "Deck",
                            DepartmentDescription = "Deck & Navigation",
                            TransactionDate = new DateTime(2018, 12, 1),
                            TransactionType = "Cash Purchase"
                        },
                    this.NavigationContext),
                new FleetOverviewAccountDetailsViewModel(
                    new FleetOverviewAccountDetails
                        {
                            AccountAmount = Value3,
                            AccountCurrency = "USD",
                            CrewLastName = "MORROW",
                            CrewFirstName = "PELL",
                            RankShortCode = "A/B",
                            RankDescription = "A/B",
                            DepartmentShortCode = "Deck",
                            DepartmentDescription = "Deck & Navigation",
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
                            CrewLastName = "QUINLAN",
                            CrewFirstName = "OTTO",
                            RankShortCode = "Master",
                            RankDescription = "Master",
                            DepartmentShortCode = "Deck",
                            DepartmentDescription = "Deck & Navigation",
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
                            AccountCurrency = "USD",
                            CrewLastName = "RENTON",
                            CrewFirstName = "BRAM",
                            RankShortCode = "A/B Cook",
                            RankDescription = "A/B Cook",
                            DepartmentShortCode = "Deck",
                            DepartmentDescription = "Deck & Navigation",
                            FunctionalAmount = Value6,
                            TransactionDate = new DateTime(2018, 12, 10),
                            TransactionType = "Cash Purchase"
                        },
                    this.NavigationContext),
                new FleetOverviewAccountDetailsViewModel(
                    new FleetOverviewAccountDetails
                    {
                        AccountAmount = Value1,
                        AccountCurrency = "USD",
                        Notes = "Test",
                        CrewLastName = "STAVE",
                        CrewFirstName = "LUCAN",
                        RankShortCode = "Bosun",
                        RankDescription = "Bosun",
                        DepartmentShortCode = "Deck",
                        DepartmentDescription = "Deck & Navigation",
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
        #endregion

        #region Methods
        /// <summary>
        /// The cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // The null checks make both releases harmless if Cleanup is called a second time.
            if (_completeResult != null)
            {
                _completeResult.Cleanup();
                _completeResult = null;
            }

            if (this.CurrencyList != null)
            {
                // Cleared and then nulled through the property, so bindings are told the list is
                // gone. GetItems dereferences CurrencyList directly, so no load may run after this
                // point.
                this.CurrencyList.Clear();
                this.CurrencyList = null;
            }

            // The base cleanup runs last, after this class has released its own collections.
            base.Cleanup();
        }
        #endregion
    }
}
