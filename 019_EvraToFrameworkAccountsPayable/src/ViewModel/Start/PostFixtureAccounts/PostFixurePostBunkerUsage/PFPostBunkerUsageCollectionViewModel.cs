/*
 * Shows a paged, auto-paging list of bunker usage invoices that are available for posting. It
 * calls the accounts service only once a search request with an input id has been set. Each result
 * is wrapped for the grid. When the request has no menu item, the first item's functional currency
 * is copied into FunCurr. Each change of selection recomputes a total amount, which is kept only
 * when all selected items share one currency. Cleanup drops the stored callbacks before the base
 * cleanup runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.AccountsPayable.ViewModel.Data;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixurePostBunkerUsage
{
    public class PFPostBunkerUsageCollectionViewModel : BaseScrollCollection<AvailableForPostingWrapper>
    {
        private Action _onRefreshComplete;
        /// <summary>
        /// The current filter that GetItems sends with every page request, so it must be set before
        /// any data loads.
        /// </summary>
        private InvoiceSearchRequest _searchRequest;
        private VesselFilterItem _parameter;
        private decimal _selectedCurrencyTotalBalance;
        private string _selectedCurrencyTotalBalanceCurrId;
        private Action _onSelected;
        private string _funCurr;

        public InvoiceSearchRequest SearchRequest
        {
            get => _searchRequest;
            set => Set(() => SearchRequest, ref _searchRequest, value);
        }

        public decimal SelectedCurrencyTotalBalance
        {
            get => _selectedCurrencyTotalBalance;
            set => Set(() => SelectedCurrencyTotalBalance, ref _selectedCurrencyTotalBalance, value);
        }

        public string SelectedCurrencyTotalBalanceCurrId
        {
            get => _selectedCurrencyTotalBalanceCurrId;
            set => Set(() => SelectedCurrencyTotalBalanceCurrId, ref _selectedCurrencyTotalBalanceCurrId, value);
        }

        public string FunCurr
        {
            get => _funCurr;
            set => Set(() => FunCurr, ref _funCurr, value);
        }

        public PFPostBunkerUsageCollectionViewModel(
          INavigationContext context,
          VesselFilterItem parameter,
          Func<List<MenuItem>> getContextMenuForCollectionAction,
          Action onRefreshComplete) : base(context, false)
        {
            _onRefreshComplete = onRefreshComplete;
            _parameter = parameter;
            base.AutoPage = true;
        }

        protected override async Task<ScrollResult<List<AvailableForPostingWrapper>>> GetItems(
          PagedRequest request,
          CancellationToken token)
        {
            // Without a request or an input id, no service call is made and an empty page is
            // returned.
            if (SearchRequest != null && SearchRequest.InputId != null)
            {
                var data = await this.VMService.DataService.AccountsServiceCoreAPI.GetPFBunkerUsageInvoicePaged(new CorePagedRequest<InvoiceSearchRequest>(request, SearchRequest), token);
                if (data != null && data.Result != null)
                {
                    var vms = data.Result.Select(item => new AvailableForPostingWrapper(item, base.NavigationContext, null, item.PostingValidationErrors, false,false));

                    // FunCurr follows the first returned item only when the request carries no
                    // menu item, and is cleared otherwise. If that first item has no functional
                    // currency, FunCurr keeps its previous value.
                    if (SearchRequest.InputId != null && !SearchRequest.MenuItem.HasValue)
                    {
                        if (vms.Select(x => x.Entity.FunctionalCurrency).FirstOrDefault() != null)
                        {
                            FunCurr = vms.Select(x => x.Entity.FunctionalCurrency).FirstOrDefault().ToString();
                        }
                    }
                    else
                    {
                        FunCurr = null;
                    }

                    // Paging figures from the service response are passed through unchanged, so
                    // the base collection can decide whether more pages exist.
                    return new ScrollResult<List<AvailableForPostingWrapper>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }
            return ScrollResult<List<AvailableForPostingWrapper>>.EmptyResult();
        }

        protected override void OnSelectedItemsChanged(IEnumerable<AvailableForPostingWrapper> items)
        {
            Action onSelected = this._onSelected;
            if (onSelected != null)
                onSelected();
            if (this.Items != null)
            {
                AvailableForPostingWrapper firstItem = SelectedItems.FirstOrDefault();

                // The selection counts as mixed when any item has no entity or a currency that
                // differs from the first item's. For example, one USD item and one EUR item reset
                // the total to zero and clear the currency.
                if (firstItem != null && SelectedItems.Any(x => x.Entity == null || (x.Entity != null && x.Entity.CurrencyId != firstItem.Entity.CurrencyId)))
                {
                    SelectedCurrencyTotalBalance = decimal.Zero;
                    SelectedCurrencyTotalBalanceCurrId = null;
                }
                else
                {
                    // With a single currency, the amounts are summed. For example, USD items of
                    // 100 and 250.50 give 350.50 in USD. An empty selection also lands here and
                    // yields zero with no currency.
                    this.SelectedCurrencyTotalBalance = this.SelectedItemCount > 0 ? this.SelectedItems.Sum((x => x.Entity.Amount)) : decimal.Zero;
                    this.SelectedCurrencyTotalBalanceCurrId = firstItem != null && firstItem.Entity != null ? firstItem.Entity.CurrencyId : (string)null;
                }
            }
            // The base handler runs after both totals are updated, so it sees the new values.
            base.OnSelectedItemsChanged(items);
        }

        private VGridView _dataGrid = null;
        public override void Cleanup()
        {
            // Clearing the callbacks stops this view model from keeping their targets alive after
            // cleanup.
            this._onRefreshComplete = null;
            this._onSelected = null;
            base.Cleanup();
        }
    }
}
