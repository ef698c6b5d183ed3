/*
 * Loads, page by page, the quote lines of one supplier order and wraps each as a scroll item
 * around a line view model. GetItems asks the purchasing data service for quote-type lines of the
 * stored order id and marks the collection busy during the call. It then turns the paged response
 * into a ScrollResult. Each line receives the optional total-refresh callback, which Cleanup
 * drops.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// Pages the supplier quote lines of one supplier order for entering or viewing its quote.
    /// </summary>
    public class EntitySupplierOrderLineQuoteCollection : BaseScrollCollection<BaseScrollItem<EntitySupplierOrderLineQuoteDetailViewModel>>
    {
        string _supplierOrderId;
        Action _updateTotalAction;

        public EntitySupplierOrderLineQuoteCollection(INavigationContext navigationContext, string supplierOrderId, Action updateTotalAction = null) : base(navigationContext, false)
        {
            _supplierOrderId = supplierOrderId;
            _updateTotalAction = updateTotalAction;
            AutoPage = true;
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<EntitySupplierOrderLineQuoteDetailViewModel>>>> GetItems(PagedRequest pageRequest, CancellationToken token)
        {
            // A blank or whitespace id skips the service call and falls through to an empty
            // result.
            if (!string.IsNullOrWhiteSpace(_supplierOrderId))
            {
                PagedResponse<List<EntitySupplierOrderLineQuoteDetail>> searchResponse = null;
                // The busy count is raised before the call and lowered in finally, so it is
                // restored on success, cancellation or error.
                AddIsBusy();
                try
                {
                    var request = new GetEntSupOrderLineQuotesRequest() { SupplierOrderId = _supplierOrderId, OrderLineQuoteType = OrderLineQuoteType.Quote };
                    searchResponse = await VMService.DataService.PurchasingDataserviceAPI.GetEntSupOrderLineQuotes(new CorePagedRequest<GetEntSupOrderLineQuotesRequest>(pageRequest, request), token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                // A cancelled request leaves searchResponse null, so cancellation ends in an empty
                // result instead of an exception; any other exception propagates after the busy
                // count is lowered.
                if (searchResponse != null && searchResponse.Result != null && searchResponse.Result.Any())
                {
                    // Each line view model receives the callback as it stands when the page loads;
                    // after Cleanup it is null, so later pages get no callback.
                    List<BaseScrollItem<EntitySupplierOrderLineQuoteDetailViewModel>> orderLineQuotes = searchResponse.Result.Select(x => new BaseScrollItem<EntitySupplierOrderLineQuoteDetailViewModel>(new EntitySupplierOrderLineQuoteDetailViewModel(NavigationContext, x, _updateTotalAction), NavigationContext)).ToList();
                    // Paging figures are taken from the response as they are, not from the number
                    // of lines built here.
                    return new ScrollResult<List<BaseScrollItem<EntitySupplierOrderLineQuoteDetailViewModel>>>(orderLineQuotes, searchResponse.TotalPages, searchResponse.TotalRecords, searchResponse.PageSize, searchResponse.PageNumber);
                }
            }
            return ScrollResult<List<BaseScrollItem<EntitySupplierOrderLineQuoteDetailViewModel>>>.EmptyResult();
        }

        public override void Cleanup()
        {
            // Only lines built later lose the callback; lines already built keep their own
            // reference to it.
            _updateTotalAction = null;
            base.Cleanup();
        }
    }
}
