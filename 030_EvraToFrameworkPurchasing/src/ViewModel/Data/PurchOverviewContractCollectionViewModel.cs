/*
 * Supplies pages of purchasing overview contract rows to a scrolling collection. The base
 * collection calls GetItems with a page request, which is copied onto SearchRequest before the
 * purchasing API is queried. Each returned record is wrapped in a view model bound to this
 * collection's NavigationContext. SearchRequest must be set before paging, otherwise every page
 * comes back empty, and Cleanup drops it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.DataServices.Shared.Contracts.Purchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class PurchOverviewContractCollectionViewModel : BaseScrollCollection<PurchOverviewContractResponseViewModel>
    {
        private PurchOverviewContractRquest _searchRequest;
        public PurchOverviewContractRquest SearchRequest
        {
            get { return _searchRequest; }
            set
            {
                Set(() => SearchRequest, ref _searchRequest, value);
            }
        }

        public PurchOverviewContractCollectionViewModel()
            : base(false)
        {
            AutoPage = true;
        }

        protected override async Task<ScrollResult<List<PurchOverviewContractResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (request != null)
            {
                if (SearchRequest != null)
                {
                    // The page request is written into the shared search object, so the same
                    // SearchRequest instance carries whichever page was asked for last.
                    SearchRequest.PageRequest = request;
                    PagedResponse<List<PurchOverviewContractResponse>> data = null;
                    try
                    {
                        // A cancelled call is swallowed and leaves data null, so the method falls
                        // through to an empty result instead of throwing.
                        data = await VMService.DataService.SSVesselPurchasingAPI.GetPurchasingOverviewContractDetail(SearchRequest, token);
                    }
                    catch (OperationCanceledException) { }
                    if (data != null && data.Result != null)
                    {
                        var vms = data.Result.Select(x => new PurchOverviewContractResponseViewModel(x, NavigationContext)).ToList();
                        // Paging totals are passed through from the response unchanged, so the
                        // collection pages according to the server's figures.
                        return new ScrollResult<List<PurchOverviewContractResponseViewModel>>(vms, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                    }
                }
            }
            return ScrollResult<List<PurchOverviewContractResponseViewModel>>.EmptyResult();
        }

        public override void Cleanup()
        {
            if (SearchRequest != null)
            {
                SearchRequest=null;
            }
            base.Cleanup();
        }
    }
}
