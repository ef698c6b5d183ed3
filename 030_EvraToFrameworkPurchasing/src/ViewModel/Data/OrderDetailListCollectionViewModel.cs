/*
 * Loads order details a page at a time for a scrolling list and wraps each one in an
 * OrderSummaryDialogWrapperViewModel that carries the navigation context. The caller must pass a
 * request object through SetOrderDetPagedRequest before the first page is fetched. GetItems writes
 * the page size and page number into that same object, calls the vessel purchasing service while
 * the busy count is raised, and turns the paged response into a ScrollResult. A cancelled call
 * gives an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.Start.BuyersOverview;


namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class OrderDetailListCollectionViewModel : BaseScrollCollection<OrderSummaryDialogWrapperViewModel>
    {
        /// <summary>
        /// Stored as given and changed in place by GetItems, so the caller's own instance also sees
        /// the new page size and page number.
        /// </summary>
        private OrderDetPagedRequest _orderDetPagedRequestInput;
        public OrderDetailListCollectionViewModel()
            : base()
        {
            // Automatic paging is off for this list. OrderLineDetailCollection turns it on.
            AutoPage = false;
        }

        protected override async Task<ScrollResult<List<OrderSummaryDialogWrapperViewModel>>> GetItems(DataServices.Shared.Contracts.PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<OrderDetail>> data = null;
            // The page size is always 100, whatever size the base request holds; only the page
            // number comes from it. The field is used without a null check, so
            // SetOrderDetPagedRequest must have been called first.
            _orderDetPagedRequestInput.PageSize = 100;
            _orderDetPagedRequestInput.PageNumber = request.PageNumber;
            AddIsBusy();
            try
            {
                data = await VMService.DataService.SSVesselPurchasingAPI.GetOrdersByCoyIdAndVesId(_orderDetPagedRequestInput, token);
            }
            catch (OperationCanceledException) { }//Do nothing if the token was cancelled
            finally
            {
                // This runs in finally so the busy count is released on success, on cancellation
                // and when another exception passes up to the caller.
                RemoveIsBusy();
            }

            // data is still null after a cancellation, so that case falls through to the empty
            // result.
            if (data != null && data.Result != null)
            {
                var vms = data.Result.Select(x => new OrderSummaryDialogWrapperViewModel(x, NavigationContext)).ToList();
                return new ScrollResult<List<OrderSummaryDialogWrapperViewModel>>(vms, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
            }
            return ScrollResult<List<OrderSummaryDialogWrapperViewModel>>.EmptyResult();
        }

        public void SetOrderDetPagedRequest(OrderDetPagedRequest request)
        {
            _orderDetPagedRequestInput = request;
        }

        #region Cleanup
        public override void Cleanup()
        {
            if (_orderDetPagedRequestInput != null)
                _orderDetPagedRequestInput = null;
            base.Cleanup();
        }
        #endregion

    }

}
