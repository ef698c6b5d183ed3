/*
 * Fetches one page of order line quotes for a single supplier order and quote type from the
 * purchasing data service, and turns each returned detail into a scroll item that wraps a detail
 * view model. GetItems supplies each page. It pairs the incoming paging request with the order and
 * type filter, raises busy around the awaited call, and copies the response's page metadata into
 * the ScrollResult. A blank order id, a cancelled call or a page with no rows all end in
 * ScrollResult.EmptyResult. The total-update callback given at construction is handed to every
 * item view model and dropped in Cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class EntSupOrderLineQuoteCollection : BaseScrollCollection<BaseScrollItem<EntitySupplierOrderLineQuoteDetailViewModel>>
    {
        /// <summary>
        /// These filter values are fixed at construction, and GetItems reads them on every page
        /// request.
        /// </summary>
        string _supplierOrderId;
        OrderLineQuoteType _orderLineQuoteType;
        Action _updateTotalAction;

        public EntSupOrderLineQuoteCollection(INavigationContext navigationContext, string supplierOrderId, OrderLineQuoteType orderLineQuoteType, Action updateTotalAction) : base(navigationContext, false)
        {
            _supplierOrderId = supplierOrderId;
            _orderLineQuoteType = orderLineQuoteType;
            _updateTotalAction = updateTotalAction;

            AutoPage = true;
		}

		protected override async Task<ScrollResult<List<BaseScrollItem<EntitySupplierOrderLineQuoteDetailViewModel>>>> GetItems(PagedRequest pageRequest, CancellationToken token)
		{
            // A null, empty or whitespace id skips the service call entirely and falls through to
            // the empty result at the end.
            if (!string.IsNullOrWhiteSpace(_supplierOrderId))
            {
                // This stays null when the call is cancelled, so the check below treats a
                // cancellation as no data.
                PagedResponse<List<EntitySupplierOrderLineQuoteDetail>> searchResponse = null;
                AddIsBusy();
                // Busy is released in a finally, so only cancellation is caught; any other
                // failure propagates after RemoveIsBusy runs.
                try
                {
                    GetEntSupOrderLineQuotesRequest request = new GetEntSupOrderLineQuotesRequest()
                    {
                        SupplierOrderId = _supplierOrderId,
                        OrderLineQuoteType = _orderLineQuoteType
                    };
                    CorePagedRequest<GetEntSupOrderLineQuotesRequest> corePagedRequest = new CorePagedRequest<GetEntSupOrderLineQuotesRequest>(pageRequest, request);
                    searchResponse = await VMService.DataService.PurchasingDataserviceAPI.GetEntSupOrderLineQuotes(corePagedRequest, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                // A null response, a null Result or zero rows all return EmptyResult, so the
                // server's page counts are not passed on in those cases.
                if (searchResponse != null && searchResponse.Result != null && searchResponse.Result.Any())
                {
                    // Every item view model receives the same callback instance.
                    List<BaseScrollItem<EntitySupplierOrderLineQuoteDetailViewModel>> orderLineQuotes = searchResponse.Result.Select(x => new BaseScrollItem<EntitySupplierOrderLineQuoteDetailViewModel>(new EntitySupplierOrderLineQuoteDetailViewModel(NavigationContext, x, _updateTotalAction))).ToList();

                    return new ScrollResult<List<BaseScrollItem<EntitySupplierOrderLineQuoteDetailViewModel>>>(orderLineQuotes, searchResponse.TotalPages,
                          searchResponse.TotalRecords, searchResponse.PageSize, searchResponse.PageNumber);
                }

            }
            return ScrollResult<List<BaseScrollItem<EntitySupplierOrderLineQuoteDetailViewModel>>>.EmptyResult();
        }

        public override void Cleanup()
        {
            // Nulling the field stops this collection from holding the callback; item view models
            // already built keep the reference they were given.
            _updateTotalAction = null;
            base.Cleanup();
        }
    }
}
