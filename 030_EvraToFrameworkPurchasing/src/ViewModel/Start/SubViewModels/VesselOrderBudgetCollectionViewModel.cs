/*
 * Pages a list of vessel budget order details for a scrolling view. RefreshOrderDetails stores the
 * filter request and calls Refresh. The base collection then calls GetItems for each page, which
 * copies the page number, size and total into that shared request and fetches the page from the
 * vessel purchasing API. GetItems wraps each row in a VesBudgetOrderDetailViewModel. A cancelled
 * fetch or a null response gives an empty page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels
{
    public class VesselOrderBudgetCollectionViewModel : BaseScrollCollection<VesBudgetOrderDetailViewModel>
    {
        /// <summary>
        /// One request object serves every page; GetItems dereferences it, so it must be set
        /// through RefreshOrderDetails before any load.
        /// </summary>
        private VesBudgetOrderDetailsRequest _ordRequest;
        public VesBudgetOrderDetailsRequest OrdRequest
        {
            get => _ordRequest;
            set => Set(() => OrdRequest, ref _ordRequest, value);
        }

        public VesselOrderBudgetCollectionViewModel(INavigationContext context) : base(context, false)
        {
        }

        protected override async Task<ScrollResult<List<VesBudgetOrderDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            AddIsBusy();
            PagedResponse<List<VesBudgetOrderDetail>> result = null ;
            OrdRequest.PageNumber = request.PageNumber;
            OrdRequest.PageSize = request.PageSize;
            // A null total becomes 0.
            OrdRequest.TotalRecords = request.TotalRecords.GetValueOrDefault();

            try
            {
                result = await VMService.DataService.SSVesselPurchasingAPI.GetVesselBudgetOrders(OrdRequest, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result !=null && result.Result !=null)
            {
                var data = result.Result.Select(x => new VesBudgetOrderDetailViewModel(x, NavigationContext)).ToList();
                return new ScrollResult<List<VesBudgetOrderDetailViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            // IsInitialLoad is cleared only when an empty page is returned.
            IsInitialLoad = false;
            return ScrollResult<List<VesBudgetOrderDetailViewModel>>.EmptyResult();
        }

        public void RefreshOrderDetails(VesBudgetOrderDetailsRequest ordRequest) 
        {
            OrdRequest = new VesBudgetOrderDetailsRequest();
            // The caller's object is kept by reference, so later page fetches overwrite its paging
            // fields.
            OrdRequest = ordRequest;
            Refresh();
        }

        public override void Cleanup()
        {
            if (OrdRequest != null)
            {
                OrdRequest = null;
            }
            base.Cleanup();
        }
    }
}
