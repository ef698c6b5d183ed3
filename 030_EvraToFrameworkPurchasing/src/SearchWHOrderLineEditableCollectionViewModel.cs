/*
 * Loads every line of one purchase order into editable line view models for a warehouse search,
 * and pages warehouse parts for a scroll list. The editable collection fetches all pages of order
 * lines for the company and order number in its parameter. When in warehouse-search mode it drops
 * service-type lines, then wraps the rest and invokes a completion callback. Edits are validated
 * by comparing a line's ENQ with an old ENQ held in a single shared property, flagging the line
 * when they differ. The warehouse part collection writes the page requested by its base onto a
 * stored request and maps each returned part into a view model, returning an empty result when
 * nothing arrives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Purchasing.ViewModel.Start.OrderLines;
using EvraTo.Framework.Purchasing.ViewModel.Data;

using DataServiceParams = EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;

namespace EvraTo.Framework.Purchasing
{
    namespace ViewModel.Start.TransferOrder.SearchWarehouse
    {
        /// <summary>
        /// editable collection for the transfer order
        /// </summary>
        public class SearchWHOrderLineEditableCollectionViewModel : Common.ViewModel.BaseEditableCollection<OrderLineAddEditViewModel>
        {
           /// <summary>
           /// Supplies the company id and order number for every refresh. Cleanup sets it to null,
           /// and RefreshItems reads it before its try block, so a refresh must not start after
           /// Cleanup.
           /// </summary>
           private OrderItemViewModel _parameter;
           /// <summary>
           /// When true, RefreshItems removes service-type lines before building the items.
           /// </summary>
           private bool _isSearchWH = false;
            /// <summary>
            /// gets or sets the old ENQ value
            /// </summary>
            private int? _oldEnq;
            /// <summary>
            /// One value shared by all lines, not kept per line. It changes only when an edit's old
            /// values contain ENQ; otherwise the next validation compares against the last value
            /// stored.
            /// </summary>
            public int? OldEnq
            {
                get
                {
                    return _oldEnq;
                }
                set
                {
                    Set(() => OldEnq, ref _oldEnq, value);
                }
            }
            /// <summary>
            /// The On refresh complete
            /// </summary>
            public Action OnRefreshComplete;
            /// <summary>
            /// Initializes a new instance of the <see cref="SearchWHOrderLineEditableCollectionViewModel"/> class.
            /// </summary>
            /// <param name="navigationContext">The navigation context.</param>
            /// <param name="parameter">The parameter</param>
            /// <param name="onRefresh">The refresh</param>
            /// <param name="isAutoPaged">The isAutoPaged</param>
            /// <param name="isSearchWH">The isSearchWH</param>
            public SearchWHOrderLineEditableCollectionViewModel(INavigationContext navigationContext, OrderItemViewModel parameter, Action onRefresh, bool isAutoPaged,bool isSearchWH) : base(navigationContext)
            {
                _parameter = parameter;
                _isSearchWH = isSearchWH;
                OnRefreshComplete = onRefresh;
            }

            /// <summary>
            /// Refreshes the items.
            /// </summary>
            /// <param name="token">The token.</param>
            public override async Task RefreshItems(CancellationToken token)
            {
                // Stays null until the first non-null response. That response's page count then
                // bounds the loop, and later responses never change it.
                int? totalPages = null;
                // This is the object wrapped by corePagedRequest below, and its PageNumber is
                // advanced on it between calls.
                var pageRequest = new PagedRequest() { PageNumber = 1, PageSize = 4000 };
                var orderlinereq = new OrderLineInfoDetails() { CoyId = _parameter.AccountingCompanyId, OrdOrderNo = _parameter.OrderNumber };
                var corePagedRequest = new CorePagedRequest<OrderLineInfoDetails>(pageRequest, orderlinereq);
                var orderLines = new List<OrderLineInfoDetails>();
                DataServiceParams.PagedResponse<List<OrderLineInfoDetails>> data = new DataServiceParams.PagedResponse<List<OrderLineInfoDetails>>();
                AddIsBusy();
                try
                {
                    // Example: if the first response has TotalPages 3, page 1 is fetched and
                    // PageNumber becomes 2. Pages 2 and 3 follow, PageNumber reaches 4, and the
                    // loop ends. A null response or null Result sets totalPages to 0, which ends
                    // the loop at once. Cancellation is checked only between calls.
                    do
                    {
                        data = await VMService.DataService.PurchasingDataserviceAPI.GetOrderLinesPaged(corePagedRequest, token);
                        if (data != null && data.Result != null)
                        {
                            // add the result list to order line list
                            orderLines.AddRange(data.Result);
                            if (!totalPages.HasValue)
                            {
                                totalPages = data.TotalPages;
                                pageRequest.TotalRecords = data.TotalRecords;
                            }
                        }
                        else
                        {
                            totalPages = 0;
                        }
                        pageRequest.PageNumber++;
                    }
                    while (totalPages.HasValue && pageRequest.PageNumber <= totalPages.Value && !token.IsCancellationRequested);
                    // Each line whose inventory MunId equals Constant.ServiceTypeId is removed.
                    // Removal goes by RodLineNo and takes the first line with that number.
                    if (_isSearchWH && orderLines!=null)
                    {
                        var serOrdIlnes = orderLines.Where(x => x.VesInventory != null && x.VesInventory.MunId == Constant.ServiceTypeId).Select(y=>y).ToList();
                        if (serOrdIlnes!=null && serOrdIlnes.Any())
                        {
                            foreach(var item  in serOrdIlnes)
                            {
                                var res = orderLines.FirstOrDefault(x => x.RodLineNo == item.RodLineNo);
                                orderLines.Remove(res);
                            }
                               
                        }
                        
                    }

                    // Lines are added only after all pages are read, so an exception during paging
                    // leaves none of the fetched lines in the collection.
                    if (orderLines != null && orderLines.Any())
                    {
                        this.AddRange(orderLines.Select(x => new OrderLineAddEditViewModel(x, NavigationContext,null)));
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // Runs after the busy flag is cleared, and also when loading failed, because every
                // exception is swallowed above.
                if (OnRefreshComplete != null)
                    OnRefreshComplete.Invoke();
            }

            /// <summary>
            /// Validates the item.
            /// </summary>
            /// <param name="item">The item.</param>
            /// <param name="oldValues">The old values.</param>
            /// <returns></returns>
            protected override bool ValidateItem(OrderLineAddEditViewModel item, IDictionary<string, object> oldValues)
            {
                // When supplied, oldValues is read as a Dictionary<string, object>, and its ENQ
                // entry is unboxed as an int.
                if (oldValues != null)
                {
                    //extract ENQ from old values list
                    var dict = oldValues as Dictionary<string, object>;
                    // The old ENQ is captured from each edit that supplies it, so every
                    // validation compares against the edited line's own old value.
                    if (dict.ContainsKey("ENQ"))
                    {
                        OldEnq = (int)dict["ENQ"];
                    }
                }
                if (item != null)
                {
                    // This method only sets the flag and never clears it. The line's own Validate
                    // decides the result, and a null item fails validation.
                    if (item.ENQ != OldEnq)
                    {
                        item.IsEnqModified = true;
                    }
                    return item.Validate();
                }
                return false;

            }
            /// <summary>
            /// Gets the orderlineitems.
            /// </summary>
            public List<PartDetails> getOrderlineparts()
            {
                // Builds one PartDetails per current item, in item order. The line text becomes
                // the part name and the part number becomes the maker's reference; the list is
                // empty when there are no items.
                var oldRemain = new List<PartDetails>();
                foreach (var item in Items)
                {
                    oldRemain.Add(new PartDetails()
                    {
                        PartName = item.OrderLine,
                        MakersRefNo = item.PartNumber,
                    });
                }
                return oldRemain;
            }

            /// <summary>
            /// Drops the refresh callback and the order parameter before the base cleanup runs.
            /// </summary>
            public override void Cleanup()
            {
                if (this.OnRefreshComplete != null)
                {
                    this.OnRefreshComplete = null;
                }
                if (this._parameter != null)
                {
                    this._parameter = null;
                }
                base.Cleanup();
            }
        }
        
        /// <summary>
        /// Scroll collection of warehouse parts whose pages come from the stored
        /// WarehousePartRequest.
        /// </summary>
        public class WarehousePartListCollectionViewModel : BaseScrollCollection<WarehousePartListResponseViewModel>
        {
            private WarehousePartRequest _request;
            public WarehousePartListCollectionViewModel(INavigationContext navigationContext, WarehousePartRequest request, bool isAutoPaged) : base(navigationContext, false)
            {
                _request = request;
                AutoPage = isAutoPaged;
                // Called last, so the request and AutoPage are already set when loading starts.
                Refresh();
            }
            /// <summary>
            /// This constructor leaves _request unset.
            /// </summary>
            public WarehousePartListCollectionViewModel() : base(false)
            {
            }


            /// <summary>
            /// Gets the items.
            /// </summary>
            /// <param name="request">The request.</param>
            protected override async Task<ScrollResult<List<WarehousePartListResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
            {
                AddIsBusy();
                EvraTo.DataServices.Shared.PagedResponse<List<EvraTo.Framework.Common.Model.Purchasing.WarehousePartListResponse>> result = null;
                // The page chosen by the base is written onto the stored request object on each
                // call, so the service receives the current page.
                _request.PagedRequest = request;
                try
                {
                    // Only cancellation is swallowed here; other exceptions propagate after the
                    // finally block clears the busy flag. A cancelled call leaves result null,
                    // which leads to the empty result below.
                    result = await VMService.DataService.SSVesselPurchasingAPI.GetWarehousePartList(_request, token);

                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                if (result != null && result.Result != null)
                {
                    var data = result.Result.Select(x => new WarehousePartListResponseViewModel(x, NavigationContext)).ToList();
                    // Page count, record count, page size and page number are passed straight
                    // through from the response.
                    return new ScrollResult<List<WarehousePartListResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
                return ScrollResult<List<WarehousePartListResponseViewModel>>.EmptyResult();
            }
        }
    }
}
