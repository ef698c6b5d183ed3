/*
 * Fetches the lines of one order a page at a time for a scrolling list that pages itself.
 * SetOrderNumber stores the accounting company and order number. Until both are non-blank, every
 * page comes back empty and the service is not called. For each page, the base paging request and
 * a GetOrderLineListRequest filter are combined into a CorePagedRequest and sent to the purchasing
 * data service while the busy count is raised. Each returned line is then wrapped in an
 * OrderLineDetailViewModel inside a BaseScrollItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class OrderLineDetailCollection : BaseScrollCollection<BaseScrollItem<OrderLineDetailViewModel>>
    {
        /// <summary>
        /// This field and the order number are set together by SetOrderNumber. Both must be
        /// non-blank before GetItems queries anything.
        /// </summary>
        private string _accoutingCompanyId;
        private string _orderNumber;

        public OrderLineDetailCollection(INavigationContext navigationContext)
            : base(navigationContext)
        {
            AutoPage = true;
        }

        public void SetOrderNumber(string accountingCompanyId, string orderNumber)
        {
            _accoutingCompanyId = accountingCompanyId;
            _orderNumber = orderNumber;
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<OrderLineDetailViewModel>>>> GetItems(DataServices.Shared.Contracts.PagedRequest pageRequest, CancellationToken token)
        {
            // Null, empty or whitespace values skip the query. For example, SetOrderNumber("C1", "
            // ") leaves every page empty.
            if (!string.IsNullOrWhiteSpace(_accoutingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
            {
                PagedResponse<List<EvraTo.Contracts.Custom.PlannedMaintenance.OrderLineDetail>> searchResponse = null;

                AddIsBusy();
                try
                {
                    var request = new GetOrderLineListRequest
                    {
                        AccountingCompanyId = _accoutingCompanyId,
                        OrderNumber = _orderNumber
                    };

                    // The base page request, which carries the page number and size, travels with
                    // the order filter in one request object.
                    var corePageRequest = new CorePagedRequest<GetOrderLineListRequest>(pageRequest, request);

                    searchResponse = await VMService.DataService.PurchasingDataserviceAPI.GetOrderLineList(corePageRequest, token);
                }
                catch (OperationCanceledException) { }//Do nothing if the token was cancelled
                finally
                {
                    // Released in finally so the busy count drops even when the call is cancelled
                    // or throws.
                    RemoveIsBusy();
                }

                // A response with no lines is treated like no response at all: the method returns
                // EmptyResult instead of a ScrollResult that holds totals.
                if (searchResponse != null && searchResponse.Result != null && searchResponse.Result.Any())
                {
                    var orderLines = searchResponse.Result.Select(x =>
                    {
                        return new BaseScrollItem<OrderLineDetailViewModel>(new OrderLineDetailViewModel(x, NavigationContext));
                    }).ToList();

                    // Paging totals are taken from the response so the base collection can tell
                    // whether more pages exist.
                    return new ScrollResult<List<BaseScrollItem<OrderLineDetailViewModel>>>(orderLines, searchResponse.TotalPages, searchResponse.TotalRecords, searchResponse.PageSize, searchResponse.PageNumber);
                }
            }

            return ScrollResult<List<BaseScrollItem<OrderLineDetailViewModel>>>.EmptyResult();
        }
    }

}
