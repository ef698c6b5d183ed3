/*
 * Supplies pages of comparator invoice search results for an entity dashboard as a scroll
 * collection. The base collection calls GetItems with a paged request. GetItems combines that
 * request with the current SearchRequest filter, asks the purchasing data service for one page,
 * and wraps each returned record in a response view model carrying the navigation context, inside
 * a scroll item. SearchRequest must be set before paging, or every call yields an empty result.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class EntityDashboardComparatorInvoiceCollectionViewModel : BaseScrollCollection<BaseScrollItem<EntityComparatorInvoiceSearchResponseViewModel>>
    {
        private LandingEntityComparatorInvoiceRequest _searchRequest;

        public LandingEntityComparatorInvoiceRequest SearchRequest
        {
            get => _searchRequest;
            set => Set(() => SearchRequest, ref _searchRequest, value);
        }

        /// <summary>
        /// Passes false to the base constructor and then switches AutoPage on.
        /// </summary>
        public EntityDashboardComparatorInvoiceCollectionViewModel()
            : base(false)
        {
            AutoPage = true;
        }


        protected override async Task<ScrollResult<List<BaseScrollItem<EntityComparatorInvoiceSearchResponseViewModel>>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // If either the paged request or the filter is missing, the service call is skipped
            // and the empty result at the end is returned.
            if (request != null && SearchRequest != null)
            {
                DataServices.Shared.PagedResponse<List<DataServices.Shared.Contracts.Accounts.EntityComparatorInvoiceSearchResponse>> data = null;
                // Cancellation is swallowed, so a cancelled load leaves data null and falls
                // through to the empty result; any other exception propagates to the caller.
                try
                {
                    var paged = new CorePagedRequest<LandingEntityComparatorInvoiceRequest>(request, SearchRequest);
                    data = await VMService.DataService.PurchasingDataserviceAPI.GetLandingEntityComparatorInvoiceList(paged, token);
                }
                catch (System.OperationCanceledException)
                {

                }
                // Both the response and its Result list must be non-null. An empty list still
                // produces a ScrollResult with zero items and the server's paging totals.
                if (data != null && data.Result != null)
                {
                    var vms = data.Result.Select(x => new BaseScrollItem<EntityComparatorInvoiceSearchResponseViewModel>(
                                                       new EntityComparatorInvoiceSearchResponseViewModel(x, NavigationContext))).ToList();
                    return new ScrollResult<List<BaseScrollItem<EntityComparatorInvoiceSearchResponseViewModel>>>(vms, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
                return ScrollResult<List<BaseScrollItem<EntityComparatorInvoiceSearchResponseViewModel>>>.EmptyResult();
            }
            return ScrollResult<List<BaseScrollItem<EntityComparatorInvoiceSearchResponseViewModel>>>.EmptyResult();
        }
        /// <summary>
        /// Dropping the filter means any later GetItems call returns empty until SearchRequest is
        /// set again.
        /// </summary>
        public override void Cleanup()
        {
            if (SearchRequest != null)
            {
                SearchRequest = null;
            }
            base.Cleanup();
        }
    }
}
