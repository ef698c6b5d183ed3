/*
 * Loads every supplier invoice line that can be selected for payment by paging through the finance
 * API itself, rather than through the base scroll paging. It also keeps a running total of the
 * selected lines when they share one currency. GetInvoiceItems clears the current rows and starts
 * a versioned load. It appends each page until all pages are in, the load is cancelled or a newer
 * load starts. It then publishes the completion flags and calls OnRefreshComplete. A selection
 * change notifies the owner and recomputes SelectedCurrencyTotalBalance and its currency. Changing
 * the selection also raises the change for SelectedInvoiceCount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using static EvraTo.Framework.Common.Constant;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Data
{
    /// <summary>
    /// Data collection for invoice lines
    /// </summary>
    public class EntitySelectForPaymentCollection : BaseScrollCollection<AvailableForPostingWrapper>
    {
        #region Privates

        private decimal _selectedCurrencyTotalBalance;
        private string _selectedCurrencyTotalBalanceCurrId;
        private Action _onSelected;
        private readonly string _accountingCompanyId;
        private SpecialisedObservableCollection<AvailableForPostingWrapper> _customSelectedItems;
        private string _companyId;
        private bool _isAllPagesLoadedCustom;
        private int _totalRecordCustom;
        private bool _isProgressBarVisibleCustom;

        private bool? _isInterCompany;
        private string _sessionId;        

        private bool _isProbableMatch;
        private bool _isMatchPayment;        

        private DateTime? _fromDate;
        private DateTime? _toDate;
        /// <summary>
        /// Incremented by each call to GetInvoiceItems; a load whose captured number no longer
        /// matches stops adding rows and skips the completion steps.
        /// </summary>
        private int _loadVersion;

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets the selected currency total balance
        /// </summary>
        public decimal SelectedCurrencyTotalBalance
        {
            get { return _selectedCurrencyTotalBalance; }
            set { Set(() => SelectedCurrencyTotalBalance, ref _selectedCurrencyTotalBalance, value); }
        }

        public string SelectedCurrencyTotalBalanceCurrId
        {
            get { return _selectedCurrencyTotalBalanceCurrId; }
            set { Set(() => SelectedCurrencyTotalBalanceCurrId, ref _selectedCurrencyTotalBalanceCurrId, value); }
        }

        /// <summary>
        /// Gets the current selected count
        /// </summary>
        public int SelectedInvoiceCount
        {
            // Reads the base SelectedItems and gives 0 when there is no selection.
            get { return SelectedItems != null ? SelectedItems.Count : 0; }
        }

        public SpecialisedObservableCollection<AvailableForPostingWrapper> CustomSelectedItems
        {
            get { return _customSelectedItems; }
            private set { Set(() => CustomSelectedItems, ref _customSelectedItems, value); }
        }

        public string CompanyId
        {
            get { return _companyId; }
            set { Set(() => CompanyId, ref _companyId, value); }
        }

        public bool IsAllPagesLoadedCustom
        {
            get { return _isAllPagesLoadedCustom; }
            set { Set(() => IsAllPagesLoadedCustom, ref _isAllPagesLoadedCustom, value); }
        }

        public int TotalRecordCustom
        {
            get { return _totalRecordCustom; }
            set { Set(() => TotalRecordCustom, ref _totalRecordCustom, value); }
        }

        public bool IsProgressBarVisibleCustom
        {
            get { return _isProgressBarVisibleCustom; }
            set { Set(() => IsProgressBarVisibleCustom, ref _isProgressBarVisibleCustom, value); }
        }

        #endregion

        #region Constructor
        public EntitySelectForPaymentCollection(INavigationContext context, string coyId, Action selectionChangeAction, bool? isInterCompany, string sessionId, bool isProbableMatch, bool isMatchPayment, DateTime? fromDate, DateTime? toDate)
            : base(context, false)
        {
            _sessionId = sessionId;
            _accountingCompanyId = coyId;
            _onSelected = selectionChangeAction;
            _isInterCompany = isInterCompany;
            _isProbableMatch = isProbableMatch;
            _isMatchPayment = isMatchPayment;
            _fromDate = fromDate;
            _toDate = toDate;
            // With AutoPage set, the base class fetches further pages through GetItems.
            AutoPage = true;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Lets the owner refresh bindings to SelectedInvoiceCount, since that value is computed
        /// and has no setter.
        /// </summary>
        public void RaiseCountProperty()
        {
            RaisePropertyChanged(() => SelectedInvoiceCount);
        }

        #endregion

        #region Overrides

        public async Task GetInvoiceItems(List<string> cmpIds)
        {
            // Marked not loaded before clearing, so bindings see the reload start.
            IsAllPagesLoadedCustom = false;
            if (Items != null && Items.Any())
            {
                CleanupItems();
                Clear();
            }

            // The owner is told about the cleared list before any row arrives.
            if (_onSelected != null)
                _onSelected();

            // A load already running stops adding rows once this newer load has started.
            CancellationToken token = CreateCurrentCancelationToken();
            int loadVersion = ++_loadVersion;

            // Requests start at page 1 with pages of 3000 rows, filtered by the suppliers passed
            // in and by the options fixed at construction.
            var request = new EntitySelectForPayInvRequest()
            {
                CoyId = _accountingCompanyId,
                IsInterCmp = _isInterCompany.Value,
                SessionId = _sessionId,
                CompanyId = CompanyId,
                SupplierIds = cmpIds,
                PageNumber = 1,
                PageSize = 3000,
                IsProbableMatch = _isProbableMatch,
                IsMatchPayment = _isMatchPayment,
                FromDate = _fromDate,
                ToDate = _toDate                
            };

            int? totalPages = null;
            AddIsBusy();
            try
            {
                // Keeps fetching until the page count from the first response is passed; for
                // example, with TotalPages 3, pages 1 to 3 load and the loop ends when PageNumber
                // reaches 4.
                while ((totalPages == null || request.PageNumber <= totalPages) && !token.IsCancellationRequested)
                {
                    var response = await VMService.DataService.SSFinanceAPI.GetEntityAPSelectForPayment(request, token);
                    // Checked after each await, because another call may have started while this
                    // page was in flight.
                    if (loadVersion != _loadVersion)
                        break;

                    if (response != null && response.Result != null)
                    {
                        this.AddRange(response.Result.Select(item => new AvailableForPostingWrapper(item,
                            NavigationContext, null, item.PostingValidationErrors, true, _isInterCompany.HasValue ? (bool)_isInterCompany : false)));
                        // Page count and record totals are taken from the first non-null response
                        // only, and the progress bar shows from then on.
                        if (totalPages == null)
                        {
                            totalPages = response.TotalPages;
                            request.TotalRecords = response.TotalRecords;
                            TotalRecordCustom = response.TotalRecords;
                            IsProgressBarVisibleCustom = true;
                        }
                    }
                    else
                        totalPages = 0;

                    request.PageNumber++;
                }
            }
            catch (Exception) { }
            finally
            {
                RemoveIsBusy();
            }
            
            // A superseded load leaves the flags and the completion callback to the newer load.
            if (loadVersion != _loadVersion)
                return;

            IsAllPagesLoadedCustom = true;
            IsProgressBarVisibleCustom = false;
            SelectedItemCount = (Items != null && Items.Any()) ? Items.Count : 0;

            if (OnRefreshComplete != null)
                OnRefreshComplete();
        }

        

        /// <summary>
        /// Returns an empty result every time, so the base paging adds no rows; all rows come from
        /// GetInvoiceItems.
        /// </summary>
        protected override async Task<ScrollResult<List<AvailableForPostingWrapper>>> GetItems(PagedRequest request, 
            CancellationToken token)
        {
            return ScrollResult<List<AvailableForPostingWrapper>>.EmptyResult();
        }


        protected override void OnSelectedItemsChanged(IEnumerable<AvailableForPostingWrapper> items)
        {
            if (_onSelected != null)
                _onSelected();

            if (Items != null)
            {
                // Get first selected item, check if it has matching currency id
                var firstItem = items != null ? items.FirstOrDefault() : null;

                // The total is cleared when any selected line has no entity or a currency
                // differing from the first line's currency.
                if ((firstItem != null) && items.Any(x => x.Entity == null || (x.Entity != null && x.Entity.CurrencyId != firstItem.Entity.CurrencyId)))
                {
                    SelectedCurrencyTotalBalance = 0;
                    SelectedCurrencyTotalBalanceCurrId = null;
                }
                else
                {
                    // Same-currency selections are summed; for example, lines of 100 and 50 in one
                    // currency give 150 in that currency.
                    SelectedCurrencyTotalBalance = SelectedItemCount > 0 ? items.Sum(x => x.Entity.Amount) : 0;
                    SelectedCurrencyTotalBalanceCurrId = (firstItem != null && firstItem.Entity != null) ? firstItem.Entity.CurrencyId : null;
                }
            }

            // The count is re-raised after the totals, so bindings read the updated selection.
            RaiseCountProperty();

            base.OnSelectedItemsChanged(items);
        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            _onSelected = null;
            if (_customSelectedItems != null)
            {
                _customSelectedItems.Cleanup();
                _customSelectedItems = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
