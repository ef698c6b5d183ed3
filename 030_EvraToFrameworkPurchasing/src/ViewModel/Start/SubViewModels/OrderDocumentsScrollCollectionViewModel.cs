/*
 * Provides one scrolling list of technical documents for a single order, filtered by company,
 * vessel, order number and a list of document categories, all fixed when the collection is built.
 * The base collection asks GetItems for each page with a request and a cancellation token. Each
 * returned document is wrapped in a TechnicalDocumentViewModel, and the server's paging figures
 * are passed back so the base knows the totals. A null response becomes an empty result.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Purchasing;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.SubViewModels
{
    public class OrderDocumentsScrollCollectionViewModel : BaseScrollCollection<TechnicalDocumentViewModel>
    {
        private string _vesselId;
        private string _coyId;
        private string _orderNo;
        private List<DocumentCategoryType> _documentCategoryTypes;

        #region Constructors
        /// <summary>
        /// Design-time constructor: it leaves every filter null and AutoPage at the base default.
        /// </summary>
        public OrderDocumentsScrollCollectionViewModel() : base(NavigationContext.DesignContext(), false)
        {
        }

        public OrderDocumentsScrollCollectionViewModel(INavigationContext context, List<DocumentCategoryType> documentCategoryTypes, string coyId, string vesselId, string orderNo) : base(context, false)
        {
            // AutoPage is switched on only for the runtime constructor.
            AutoPage = true;
            _orderNo = orderNo;
            _coyId = coyId;
            _vesselId = vesselId;
            // The caller's list instance is kept, not a copy, so Cleanup clearing it also empties
            // it for the caller.
            _documentCategoryTypes = documentCategoryTypes;
        }
        #endregion

        #region Overrides
        protected async override Task<ScrollResult<List<TechnicalDocumentViewModel>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            // The same filters are sent with every page. Only the page fields of request change
            // between calls.
            var corePagedRequest = new CorePagedRequest<TechnicalDocumentRequest>(request, new TechnicalDocumentRequest()
            {
                VesselId = _vesselId,
                CoyID = _coyId,
                OrderNo = _orderNo,
                DocTypes = _documentCategoryTypes
            });
            PagedResponse<List<TechnicalDocument>> data = await VMService.DataService.PurchasingDataserviceAPI.GetTechDocumentListByCoy(corePagedRequest, token);
            if (data != null && data.Result != null)
            {
                var items = data.Result.Select(x => new TechnicalDocumentViewModel(x, NavigationContext)).ToList();
                // The server's TotalPages, TotalRecords, PageSize and PageNumber are passed
                // through unchanged, so the base pages by the server's figures.
                return new ScrollResult<List<TechnicalDocumentViewModel>>(items, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
            }
            // Returned when either the response or its result is null, so a failed page looks the
            // same as an empty one.
            return ScrollResult<List<TechnicalDocumentViewModel>>.EmptyResult();
        }
        public override void Cleanup()
        {
            // The null check lets Cleanup run more than once without error.
            if (_documentCategoryTypes != null)
            {
                _documentCategoryTypes.Clear();
                _documentCategoryTypes = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
