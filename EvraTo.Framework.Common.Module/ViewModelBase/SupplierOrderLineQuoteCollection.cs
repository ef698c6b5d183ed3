/*
 * Fetches a supplier order's line quotes from the purchasing data service one page at a time, for
 * the order id and quote type fixed at construction. Each line is wrapped in a
 * SupplierOrderLineQuoteDetailViewModel inside a scroll item. The base collection calls GetItems
 * with the page request and a cancellation token, and each line it creates receives the
 * total-refresh callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Pages the supplier quote lines of one supplier order, filtered by quote type.
    /// </summary>
    public class SupplierOrderLineQuoteCollection : BaseScrollCollection<BaseScrollItem<SupplierOrderLineQuoteDetailViewModel>>
    {
        string _supplierOrderId;
        OrderLineQuoteType _orderLineQuoteType;
        Action _updateTotalAction;

        /// <summary>
        /// The id, quote type and callback are fixed for the collection's lifetime; a different
        /// order needs a new collection.
        /// </summary>
        public SupplierOrderLineQuoteCollection(INavigationContext navigationContext, string supplierOrderId, OrderLineQuoteType orderLineQuoteType, Action updateTotalAction = null) : base(navigationContext, false)
        {
            _supplierOrderId = supplierOrderId;
            _orderLineQuoteType = orderLineQuoteType;
            _updateTotalAction = updateTotalAction;
            AutoPage = true;
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<SupplierOrderLineQuoteDetailViewModel>>>> GetItems(PagedRequest pageRequest, CancellationToken token)
        {
            // A null, empty or blank id skips the service call and the busy count, and falls
            // through to the empty result.
            if (!string.IsNullOrWhiteSpace(_supplierOrderId))
            {
                PagedResponse<List<SupplierOrderLineQuoteDetail>> searchResponse = null;
                // Counted as busy before the call; the finally block removes it whether the call
                // succeeds, is cancelled or throws.
                AddIsBusy();
                try
                {
                    var request = new GetSupplierOrderlineQuotesRequest() { SupplierOrderId = _supplierOrderId, OrderLineQuoteType = _orderLineQuoteType };
                    // Cancellation is swallowed by the catch, which leaves searchResponse null and
                    // gives an empty page; any other exception propagates after the busy count is
                    // removed.
                    searchResponse = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierOrderlineQuotes(new CorePagedRequest<GetSupplierOrderlineQuotesRequest>(pageRequest, request), token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                if (searchResponse != null && searchResponse.Result != null && searchResponse.Result.Any())
                {
                    // Each line gets the same callback, and the argument order matches the
                    // constructor that stores it.
                    List<BaseScrollItem<SupplierOrderLineQuoteDetailViewModel>> orderLineQuotes = searchResponse.Result.Select(x => new BaseScrollItem<SupplierOrderLineQuoteDetailViewModel>(new SupplierOrderLineQuoteDetailViewModel(NavigationContext, x, _updateTotalAction), NavigationContext)).ToList();
                    return new ScrollResult<List<BaseScrollItem<SupplierOrderLineQuoteDetailViewModel>>>(orderLineQuotes, searchResponse.TotalPages, searchResponse.TotalRecords, searchResponse.PageSize, searchResponse.PageNumber);
                }
            }
            // Returned for a blank id, a cancelled call, a null response or a page with no lines.
            return ScrollResult<List<BaseScrollItem<SupplierOrderLineQuoteDetailViewModel>>>.EmptyResult();
        }

        public override void Cleanup()
        {
            // Only the collection's copy is cleared; line view models already built keep the
            // callback they were given.
            _updateTotalAction = null;
            base.Cleanup();
        }
    }
}
