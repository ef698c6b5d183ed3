/*
 * A paged side list of purchase order previews for the list/detail pattern demo. The base list
 * asks GetItems for each page. It filters by a fixed set of statuses, priorities and types and
 * calls the purchasing data service off the UI thread. It then wraps each returned preview in an
 * OrderPreviewViewModel along with the service's paging figures. Refresh reloads through the base
 * class and then selects the first item.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Demo.ViewModel.PatternExample.ListDetail
{
    public class PurchaseOrderListViewModel : SideListViewModel<OrderPreviewViewModel>
    {
        /// <summary>
        /// Parameterless constructor for the designer: it uses a design navigation context and, in
        /// design mode only, fills the list with four sample previews so the view shows rows at
        /// design time.
        /// </summary>
        public PurchaseOrderListViewModel()
            : base(NavigationContext.DesignContext(), "Purchase Order List Demo")
        {
            if (IsInDesignMode)
            {
                var data = new List<OrderPreviewViewModel>();
                data.Add(new OrderPreviewViewModel(new OrderPreview { AccountingCompanyId = "3488", OrderNumber = "32416" }));
                data.Add(new OrderPreviewViewModel(new OrderPreview { AccountingCompanyId = "3488", OrderNumber = "32417" }));
                data.Add(new OrderPreviewViewModel(new OrderPreview { AccountingCompanyId = "3488", OrderNumber = "32418" }));
                data.Add(new OrderPreviewViewModel(new OrderPreview { AccountingCompanyId = "3488", OrderNumber = "32419" }));

                AddRange(data);
            }
        }

        /// <summary>
        /// Runtime constructor; the caller supplies the navigation context used by the base list.
        /// </summary>
        public PurchaseOrderListViewModel(INavigationContext context)
            : base(context, "Purchase Order List Demo")
        {
        }

        /// <summary>
        /// Called by the base list for each page; the request supplies paging, the parameter is not
        /// used, and the token is passed both to Task.Run and to the service call.
        /// </summary>
        protected override async Task<ScrollResult<List<OrderPreviewViewModel>>> GetItems(PagedRequest request, object parameter, CancellationToken token)
        {
            // The filter names eight statuses, two priorities, nine order types and stage None; an
            // order outside these sets is not returned.
            var filter = new PurchasingFilter
            {
                Status = new[]
                {
                    PurchaseOrderStatus.Issued,
                    PurchaseOrderStatus.Draft,
                    PurchaseOrderStatus.SubmittedForApproval,
                    PurchaseOrderStatus.Cancelled,
                    PurchaseOrderStatus.Denied,
                    PurchaseOrderStatus.NotApproved,
                    PurchaseOrderStatus.Approved,
                    PurchaseOrderStatus.PendingSupplierApproval,
                },
                Priority = new[] { PurchaseOrderPriority.Normal, PurchaseOrderPriority.High },
                Type = new[]
                {
                    PurchaseOrderType.Line,
                    PurchaseOrderType.Routine,
                    PurchaseOrderType.Purchase,
                    PurchaseOrderType.Drydock,
                    PurchaseOrderType.Contract,
                    PurchaseOrderType.PMS,
                    PurchaseOrderType.PM,
                    PurchaseOrderType.Emergency,
                    PurchaseOrderType.Memoranda
                },
                Stage = PurchaseOrderStage.None
            };

            // The page number, size and sorts come from the request; the orders are sorted by
            // order number ascending.
            filter.SortDetail = new PagingSortsFieldCore { ColumnName = "Order_Number", SortDirection = SortDirection.Ascending };
            // Wraps the incoming paging request together with the filter into the request type the
            // purchasing API takes.
            var newRequest = new CorePagedRequest<PurchasingFilter>(request, filter);

            // Task.Run moves the blocking service call off the calling thread; if the token is
            // already cancelled, the work does not start.
            var innerResult = await Task.Run(() => VMService.DataService.PurchasingDataserviceAPI.GetFilteredOrderPreviewsPaged(newRequest, token), token);

            var innerTotal = innerResult.TotalRecords;

            // Paging figures are copied from the service result as-is, so total pages, total
            // records, page size and page number match the server's view of the filtered set.
            var result = new ScrollResult<List<OrderPreviewViewModel>>(innerResult.Result.Select(x => new OrderPreviewViewModel(x)).ToList(), innerResult.TotalPages, innerTotal, innerResult.PageSize, innerResult.PageNumber);

            // Debug.WriteLine is compiled only into debug builds, so this trace does not appear in
            // release output.
            Debug.WriteLine($"Loading Purchase Orders Completely {result.Result.Count} items");
            return result;
        }

        /// <summary>
        /// After the base reload, the first item in the list becomes the selection; on an empty
        /// list FirstOrDefault gives null and the selection is cleared.
        /// </summary>
        public override void Refresh()
        {
            base.Refresh();
            SelectedItem = this.FirstOrDefault();
        }

        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
