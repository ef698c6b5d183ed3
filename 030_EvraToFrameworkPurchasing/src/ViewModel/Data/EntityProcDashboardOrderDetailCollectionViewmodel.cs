/*
 * Feeds an entity procurement dashboard with pages of landing-page order rows as a scroll
 * collection. For each page the base asks for, GetItems pairs the paged request with the Input
 * filter and calls the purchasing data service. It wraps each result in a response view model with
 * the navigation context, inside a scroll item, and passes the service's paging totals through. No
 * null check sits in front of the call, so a null Input goes to the service as it is.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class EntityProcDashboardOrderDetailCollectionViewmodel : BaseScrollCollection<BaseScrollItem<EntityPurchasingLandingOrderResponseViewModel>>
    {
        private EntityPurchasingLandingOrderRequest _input;

        public EntityPurchasingLandingOrderRequest Input
        {
            get => _input;
            set => Set(() => Input, ref _input, value);
        }

        /// <summary>
        /// Passes false to the base constructor and then switches AutoPage on.
        /// </summary>
        public EntityProcDashboardOrderDetailCollectionViewmodel()
            : base(false)
        {
            AutoPage = true;
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<EntityPurchasingLandingOrderResponseViewModel>>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            // Stays null if the call is cancelled, which leads to the empty result below.
            PagedResponse<List<EntityPurchasingLandingOrderResponse>> data = null;
            // Busy is added and removed as a pair. Only cancellation is caught here; the busy count
            // is released in finally for any other exception from the call.
            AddIsBusy();
            try
            {
                var paged = new CorePagedRequest<EntityPurchasingLandingOrderRequest>(request, Input);
                data = await VMService.DataService.PurchasingDataserviceAPI.GetEntityPurchasingDashboardOrder(paged, token);
            }
            catch (System.OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }
            // Needs both the response and its Result list. An empty list gives a zero-item result
            // that still carries TotalPages, TotalRecords, PageSize and PageNumber from the
            // server.
            if (data != null && data.Result != null)
            {
                var vms = data.Result.Select(x => new BaseScrollItem<EntityPurchasingLandingOrderResponseViewModel>(
                                                   new EntityPurchasingLandingOrderResponseViewModel(x, NavigationContext))).ToList();
                return new ScrollResult<List<BaseScrollItem<EntityPurchasingLandingOrderResponseViewModel>>>(vms, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
            }
            return ScrollResult<List<BaseScrollItem<EntityPurchasingLandingOrderResponseViewModel>>>.EmptyResult();
        }
        /// <summary>
        /// Clearing Input means the next page request sends a null filter.
        /// </summary>
        public override void Cleanup()
        {
            if (Input != null)
            {
                Input = null;
            }
            base.Cleanup();
        }
    }
}
