/*
 * Supplies paged purchase order search results for the procurement dashboard. Each page request is
 * sent to the purchasing service together with the current Input filter. Every returned order is
 * wrapped as a PurchaseOrderSearchResponseViewModel inside a scroll item, and the service's paging
 * figures are passed on unchanged. A cancelled or empty call produces the empty scroll result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    [Cleanup(CleanupizeDTO = false)]
    [ServiceInfo(ScrollInfoType.PagedScroll)]
    public class ProcurementDashboardOrderDetailCollectionViewModel : BaseScrollCollection<BaseScrollItem<PurchaseOrderSearchResponseViewModel>>
    {
        /// <summary>
        /// Filter sent with every page request; set it before paging starts. Cleanup sets it to
        /// null.
        /// </summary>
        private ProcurementLandingPageOrderFilter _input;
        public ProcurementLandingPageOrderFilter Input
        {
            get => _input;
            set
            {
                Set(() => Input, ref _input, value);
            }
        }

        public ProcurementDashboardOrderDetailCollectionViewModel() : base(false)
        {

        }

        protected async override Task<ScrollResult<List<BaseScrollItem<PurchaseOrderSearchResponseViewModel>>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<PurchaseOrderSearchResponse>> data = null;
            AddIsBusy();
            try
            {
                // The base paging request and the Input filter are combined into one request for
                // the service.
                data = await VMService.DataService.PurchasingDataserviceAPI.GetProcurementDashboardOrder(new CorePagedRequest<ProcurementLandingPageOrderFilter>(request, Input), token);
            }
            catch (OperationCanceledException)
            { }
            finally
            {
                // Inside finally, so the busy count drops even when the call throws something
                // other than a cancellation.
                RemoveIsBusy();
            }
            if (data != null && data.Result != null)
            {
                var vms = data.Result.Select(x => new BaseScrollItem<PurchaseOrderSearchResponseViewModel>(new PurchaseOrderSearchResponseViewModel(x, NavigationContext))).ToList();
                // Total pages, total records, page size and page number are taken from the service
                // response as they are.
                return new ScrollResult<List<BaseScrollItem<PurchaseOrderSearchResponseViewModel>>>(vms, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
            }
            else
                return ScrollResult<List<BaseScrollItem<PurchaseOrderSearchResponseViewModel>>>.EmptyResult();
        }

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
