/*
 * Backs a paged, scrollable list of advance-payment items for posting. GetItems fetches each page
 * from the accounts service using the current SearchRequest, wraps each result and may record the
 * functional currency. Each selection change notifies the owner through a callback, then
 * recomputes a total for the selected items when they all share one currency. SearchRequest must
 * be set before items load, otherwise every page comes back empty. Cleanup drops the callback and
 * the request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixturePaymentOfAdvance
{
    public class PFPaymentOfAdvanceCollectionViewModel : BaseScrollCollection<AvailableForPostingWrapper>
    {
        #region Fields
        /// <summary>
        /// Owner-supplied callback, invoked on every selection change before the totals are
        /// recomputed; cleared in Cleanup.
        /// </summary>
        private Action _onSelected;
        private AccountsPayableInvoiceRequest _searchRequest;

        /// <summary>
        /// Sum of Amount over the selected items; it is 0 when the selection is empty, mixes
        /// currencies or holds an item with a null entity.
        /// </summary>
        private decimal _selectedCurrencyTotalBalance;
        public decimal SelectedCurrencyTotalBalance
        {
            get { return _selectedCurrencyTotalBalance; }
            set { Set(() => SelectedCurrencyTotalBalance, ref _selectedCurrencyTotalBalance, value); }
        }

        private string _selectedCurrencyTotalBalanceCurrId;
        public string SelectedCurrencyTotalBalanceCurrId
        {
            get { return _selectedCurrencyTotalBalanceCurrId; }
            set { Set(() => SelectedCurrencyTotalBalanceCurrId, ref _selectedCurrencyTotalBalanceCurrId, value); }
        }

        private string _funCurr;
        public string FunCurr
        {
            get { return _funCurr; }
            set { Set(() => FunCurr, ref _funCurr, value); }
        }

        public AccountsPayableInvoiceRequest SearchRequest
        {
            get { return _searchRequest; }
            set { Set(() => SearchRequest, ref _searchRequest, value); }
        }

        #endregion

        public PFPaymentOfAdvanceCollectionViewModel(INavigationContext context, Action selectionChangeAction)
            : base(context,false)
        {
            _onSelected = selectionChangeAction;
            AutoPage = true;
        }

        #region Events

        /// <summary>
        /// Returns EmptyResult when SearchRequest, the response or its Result is null; otherwise
        /// the service's page count, record count, page size and page number pass through
        /// unchanged.
        /// </summary>
        protected override async Task<ScrollResult<List<AvailableForPostingWrapper>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (SearchRequest != null)
            {
                var data = await VMService.DataService.AccountsServiceCoreAPI.GetPFPaymentOfAdvance(new CorePagedRequest<AccountsPayableInvoiceRequest>(request,SearchRequest), token);


                if (data != null && data.Result != null)
                {
                    var vms = data.Result.Select(item => new AvailableForPostingWrapper(item, NavigationContext, null, item.PostingValidationErrors, false, false));

                    // FunCurr changes only when the request has an InputId and no MenuItem, and
                    // only if the first item's FunctionalCurrency is non-null; otherwise the
                    // previous value is kept.
                    if (SearchRequest.InputId != null && !SearchRequest.MenuItem.HasValue)
                    {
                        if (vms.Select(x => x.Entity.FunctionalCurrency).FirstOrDefault() != null)
                        {
                            FunCurr = vms.Select(x => x.Entity.FunctionalCurrency).FirstOrDefault().ToString();
                        }
                    }

                    return new ScrollResult<List<AvailableForPostingWrapper>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }
            return ScrollResult<List<AvailableForPostingWrapper>>.EmptyResult();
        }

        protected override void OnSelectedItemsChanged(IEnumerable<AvailableForPostingWrapper> items)
        {
            _onSelected?.Invoke();
            
            if (Items != null)
            {
                // firstItem is the reference currency for the whole selection. Because it comes
                // from SelectedItems itself, a null entity on it is caught by the check below.
                var firstItem = SelectedItems.FirstOrDefault();

                // Example: two selected items in one currency plus one in another clear the total
                // to 0 and the currency to null.
                if (firstItem != null && SelectedItems.Any(x => x.Entity == null || (x.Entity != null && x.Entity.CurrencyId != firstItem.Entity.CurrencyId)))
                {
                    SelectedCurrencyTotalBalance = 0;
                    SelectedCurrencyTotalBalanceCurrId = null;
                }

                else
                {
                    // Example: two selected items in the same currency with Amounts 100 and 50
                    // give a total of 150 and that currency id; an empty selection gives 0 and
                    // null.
                    SelectedCurrencyTotalBalance = SelectedItemCount > 0 ? SelectedItems.Sum(x => x.Entity.Amount) : 0;
                    SelectedCurrencyTotalBalanceCurrId = firstItem != null && firstItem.Entity != null ? firstItem.Entity.CurrencyId : null;
                }

            }

            base.OnSelectedItemsChanged(items);
        }

        #endregion

        public override void Cleanup()
        {
            // Clearing the callback keeps the owner from being invoked by selection changes after
            // cleanup.
            _onSelected = null;

            if (_searchRequest != null)
            {
                SearchRequest = null;
            }
            base.Cleanup();
        }
    }
}
