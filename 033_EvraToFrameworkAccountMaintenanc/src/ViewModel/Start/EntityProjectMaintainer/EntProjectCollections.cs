/*
 * Supplies paged grid sources for the documents linked to a project and for the project's audit
 * log. The generic base wraps each page request in an EntProjectSalesOrderRequest carrying PrjId
 * and StageId, calls the subclass's Fetch, and maps each response through CreateItem. The result
 * is a ScrollResult that keeps the server's paging figures. The six subclasses differ only in the
 * data service they call and in how they wrap a response: three wrap a response view model and
 * three wrap the raw response. Every subclass except the sales order source repackages the request
 * as a CorePagedRequest, with the page request passed separately. The audit log source follows the
 * same pattern but does no busy tracking.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Model.SalesOrder;
using EvraTo.Framework.Common.Module.ViewModelBase.EntitySalesOrders;
using EvraTo.Framework.Common.Module.ViewModelBase.Ship;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityProjectMaintainer
{
    /// <summary>
    /// Paged grid source of the documents linked to one project (PrjId); the links dialog sets
    /// PrjId (and StageId for quotes and orders) before each Refresh.
    /// </summary>
    public abstract class EntProjectLinkCollectionViewModel<TResponse, T> : BaseScrollCollection<T>
        where T : IScrollItem, new()
    {
        /// <summary>
        /// Must be set before a refresh. A null, empty or whitespace PrjId makes GetItems return an
        /// empty page without calling any service.
        /// </summary>
        public string PrjId { get; set; }
        /// <summary>
        /// Passed through unchanged, so null is sent when it has not been set.
        /// </summary>
        public string StageId { get; set; }

        protected EntProjectLinkCollectionViewModel(INavigationContext context) : base(context) { }

        /// <summary>
        /// Creates the source without a navigation context; every derived constructor shown uses
        /// the context overload instead.
        /// </summary>
        protected EntProjectLinkCollectionViewModel() { }

        /// <summary>
        /// Each subclass maps the shared request onto its own service call and passes along the
        /// token GetItems received.
        /// </summary>
        protected abstract Task<PagedResponse<List<TResponse>>> Fetch(EntProjectSalesOrderRequest request, CancellationToken token);

        /// <summary>
        /// Called once for each response row, in the order the server returned them.
        /// </summary>
        protected abstract T CreateItem(TResponse response);

        /// <summary>
        /// Nothing is fetched without a project; a cancelled call gives an empty page.
        /// </summary>
        protected override async Task<ScrollResult<List<T>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<TResponse>> result = null;
            if (!string.IsNullOrWhiteSpace(PrjId))
            {
                // The busy count is raised only around the service call. The finally block lowers
                // it again even when the call throws, so the count stays balanced.
                AddIsBusy();
                try
                {
                    result = await Fetch(new EntProjectSalesOrderRequest { ProjectId = PrjId, StageId = StageId, PageRequest = request }, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }
            // A null response or a null Result, including after a cancellation, gives EmptyResult.
            // Otherwise the paging figures are copied exactly as sent: for example, 45 records at
            // page size 20 come back with whatever TotalPages the server reports, and nothing is
            // recomputed here.
            if (result != null && result.Result != null)
            {
                return new ScrollResult<List<T>>(result.Result.Select(CreateItem).ToList(), result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            return ScrollResult<List<T>>.EmptyResult();
        }
    }

    public class EntProjectSalesOrderCollectionViewModel : EntProjectLinkCollectionViewModel<EntProjectSalesOrderResponse, BaseScrollItem<EntProjectSalesOrderResponseViewModel>>
    {
        public EntProjectSalesOrderCollectionViewModel(INavigationContext context) : base(context) { }

        /// <summary>
        /// This is the only source that hands the request to its service unchanged; the other five
        /// wrap it in a CorePagedRequest.
        /// </summary>
        protected override Task<PagedResponse<List<EntProjectSalesOrderResponse>>> Fetch(EntProjectSalesOrderRequest request, CancellationToken token)
            => VMService.DataService.SalesOrderServiceCoreAPI.GetSalesOrdersByProjectId(request, token);

        protected override BaseScrollItem<EntProjectSalesOrderResponseViewModel> CreateItem(EntProjectSalesOrderResponse response)
            => new BaseScrollItem<EntProjectSalesOrderResponseViewModel>(new EntProjectSalesOrderResponseViewModel(response, NavigationContext), NavigationContext);
    }

    public class EntProjectSalesInvoiceCollectionViewModel : EntProjectLinkCollectionViewModel<EntProjectSalesInvoiceResponse, BaseScrollItem<EntProjectSalesInvoiceResponseViewModel>>
    {
        public EntProjectSalesInvoiceCollectionViewModel(INavigationContext context) : base(context) { }

        /// <summary>
        /// The page request goes in twice: once as the CorePagedRequest's paging part and again
        /// inside the request it carries.
        /// </summary>
        protected override Task<PagedResponse<List<EntProjectSalesInvoiceResponse>>> Fetch(EntProjectSalesOrderRequest request, CancellationToken token)
            => VMService.DataService.AccountsServiceCoreAPI.GetSalesOrderInvoicesByProjectId(new CorePagedRequest<EntProjectSalesOrderRequest>(request.PageRequest, request), token);

        protected override BaseScrollItem<EntProjectSalesInvoiceResponseViewModel> CreateItem(EntProjectSalesInvoiceResponse response)
            => new BaseScrollItem<EntProjectSalesInvoiceResponseViewModel>(new EntProjectSalesInvoiceResponseViewModel(response, NavigationContext), NavigationContext);
    }

    public class EntProjectPurchOrderCollectionViewModel : EntProjectLinkCollectionViewModel<EntProjectPurchaseOrderResponse, BaseScrollItem<EntProjectPurchaseOrderResponseViewModel>>
    {
        public EntProjectPurchOrderCollectionViewModel(INavigationContext context) : base(context) { }

        protected override Task<PagedResponse<List<EntProjectPurchaseOrderResponse>>> Fetch(EntProjectSalesOrderRequest request, CancellationToken token)
            => VMService.DataService.PurchasingDataserviceAPI.GetEntPurchaseOrderByProject(new CorePagedRequest<EntProjectSalesOrderRequest>(request.PageRequest, request), token);

        protected override BaseScrollItem<EntProjectPurchaseOrderResponseViewModel> CreateItem(EntProjectPurchaseOrderResponse response)
            => new BaseScrollItem<EntProjectPurchaseOrderResponseViewModel>(new EntProjectPurchaseOrderResponseViewModel(response, NavigationContext), NavigationContext);
    }

    public class EntProjectPurchInvoiceCollectionViewModel : EntProjectLinkCollectionViewModel<EntProjectPurchInvoiceResponse, BaseScrollItem<EntProjectPurchInvoiceResponse>>
    {
        public EntProjectPurchInvoiceCollectionViewModel(INavigationContext context) : base(context) { }

        protected override Task<PagedResponse<List<EntProjectPurchInvoiceResponse>>> Fetch(EntProjectSalesOrderRequest request, CancellationToken token)
            => VMService.DataService.AccountsServiceCoreAPI.GetEntityPurchInvoicesByProjectId(new CorePagedRequest<EntProjectSalesOrderRequest>(request.PageRequest, request), token);

        /// <summary>
        /// Rows hold the raw response, with no view model around it and no navigation context
        /// attached to the response itself.
        /// </summary>
        protected override BaseScrollItem<EntProjectPurchInvoiceResponse> CreateItem(EntProjectPurchInvoiceResponse response)
            => new BaseScrollItem<EntProjectPurchInvoiceResponse>(response, NavigationContext);
    }

    public class EntProjectPurchInvComparatorCollectionViewModel : EntProjectLinkCollectionViewModel<EntProjectPurchInvComparatorResponse, BaseScrollItem<EntProjectPurchInvComparatorResponse>>
    {
        public EntProjectPurchInvComparatorCollectionViewModel(INavigationContext context) : base(context) { }

        protected override Task<PagedResponse<List<EntProjectPurchInvComparatorResponse>>> Fetch(EntProjectSalesOrderRequest request, CancellationToken token)
            => VMService.DataService.AccountsServiceCoreAPI.GetEntityPurchComparatorInvoicesByProjectId(new CorePagedRequest<EntProjectSalesOrderRequest>(request.PageRequest, request), token);

        protected override BaseScrollItem<EntProjectPurchInvComparatorResponse> CreateItem(EntProjectPurchInvComparatorResponse response)
            => new BaseScrollItem<EntProjectPurchInvComparatorResponse>(response, NavigationContext);
    }

    public class EntProjectNonPoInvoiceCollectionViewModel : EntProjectLinkCollectionViewModel<EntProjectNonPoInvoiceResponse, BaseScrollItem<EntProjectNonPoInvoiceResponse>>
    {
        public EntProjectNonPoInvoiceCollectionViewModel(INavigationContext context) : base(context) { }

        protected override Task<PagedResponse<List<EntProjectNonPoInvoiceResponse>>> Fetch(EntProjectSalesOrderRequest request, CancellationToken token)
            => VMService.DataService.AccountsServiceCoreAPI.GetEntNonPoInvoiceByProjectId(new CorePagedRequest<EntProjectSalesOrderRequest>(request.PageRequest, request), token);

        protected override BaseScrollItem<EntProjectNonPoInvoiceResponse> CreateItem(EntProjectNonPoInvoiceResponse response)
            => new BaseScrollItem<EntProjectNonPoInvoiceResponse>(response, NavigationContext);
    }

    /// <summary>
    /// The audit events of one project (ProjectId), as the project logs dialog lists them.
    /// </summary>
    public class EntProjectAuditEventLogCollectionViewModel : BaseScrollCollection<BaseScrollItem<EntityProjectAuditEventLogDetail>>
    {
        /// <summary>
        /// When ProjectId is null, empty or whitespace, nothing is fetched and an empty page is
        /// returned.
        /// </summary>
        public string ProjectId { get; set; }

        protected override async Task<ScrollResult<List<BaseScrollItem<EntityProjectAuditEventLogDetail>>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<EntityProjectAuditEventLogDetail>> result = null;
            if (!string.IsNullOrWhiteSpace(ProjectId))
            {
                // Unlike the link sources, this call raises no busy count. Items are also built
                // with the single-argument BaseScrollItem constructor, without a navigation
                // context.
                try
                {
                    result = await VMService.DataService.SalesOrderServiceCoreAPI.GetEntityProjectAuditEventLogs(new GetEntityProjectAuditEventLogsPagedRequest { ProjectId = ProjectId, PageRequest = request }, token);
                }
                catch (OperationCanceledException)
                {
                }
            }
            // Cancellation leaves result null, which ends in EmptyResult just like a missing
            // ProjectId does.
            if (result != null && result.Result != null)
            {
                return new ScrollResult<List<BaseScrollItem<EntityProjectAuditEventLogDetail>>>(result.Result.Select(x => new BaseScrollItem<EntityProjectAuditEventLogDetail>(x)).ToList(), result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            return ScrollResult<List<BaseScrollItem<EntityProjectAuditEventLogDetail>>>.EmptyResult();
        }
    }
}
