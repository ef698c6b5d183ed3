/*
 * Supplies pages of defective orders to a scrolling list. The base scroll collection calls
 * GetItems, which sends SearchRequest with the requested page to the purchasing data service and
 * wraps each order as an existing record. While SearchRequest is null, every page comes back
 * empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    /// <summary>
    /// Paged list of defective orders of the overview's selected company or office; nothing loads
    /// while SearchRequest is null.
    /// </summary>
    public class DefectiveOrderDetailsCollectionViewModel : BaseScrollCollection<BaseEntityWrapper<DefectiveOrderDetailsResponse>>
    {
        private DefectiveOrderDetailsRequest _searchRequest;
        public DefectiveOrderDetailsRequest SearchRequest
        {
            get { return _searchRequest; }
            set { Set(() => SearchRequest, ref _searchRequest, value); }
        }

        public DefectiveOrderDetailsCollectionViewModel()
            : base(false)
        {
            AutoPage = true;
        }

        /// <summary>
        /// Returns an empty result when the page request or SearchRequest is null. It does the same
        /// when the call is cancelled, because data then stays null.
        /// </summary>
        protected override async Task<ScrollResult<List<BaseEntityWrapper<DefectiveOrderDetailsResponse>>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (request != null && SearchRequest != null)
            {
                DataServices.Shared.PagedResponse<List<DefectiveOrderDetailsResponse>> data = null;
                try
                {
                    data = await VMService.DataService.PurchasingDataserviceAPI.GetDefectiveOrdersByCoyPaged(new CorePagedRequest<DefectiveOrderDetailsRequest>(request, SearchRequest), token);
                }
                catch (OperationCanceledException) { }
                if (data != null && data.Result != null)
                {
                    // Passes the server's page count, record total, page size and page number back
                    // to the base class for its paging.
                    return new ScrollResult<List<BaseEntityWrapper<DefectiveOrderDetailsResponse>>>(data.Result.Select(x => new BaseEntityWrapper<DefectiveOrderDetailsResponse>(x, NavigationContext, false)).ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }
            return ScrollResult<List<BaseEntityWrapper<DefectiveOrderDetailsResponse>>>.EmptyResult();
        }

        public override void Cleanup()
        {
            // Cleared before base cleanup, so any page requested afterwards comes back empty.
            SearchRequest = null;
            base.Cleanup();
        }
    }
}
