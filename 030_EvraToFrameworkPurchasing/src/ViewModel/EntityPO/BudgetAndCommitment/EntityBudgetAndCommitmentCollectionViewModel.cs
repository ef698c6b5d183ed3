/*
 * Supplies a paged, scrolling list of budget order rows for one account and accounting company,
 * fetched from the purchasing data service. The owner must set SearchRequest before pages are
 * requested. Until then, and after Cleanup, every page comes back empty. Each page request pairs
 * the base paging request with those criteria. Each returned order becomes a row view model that
 * shares this collection's navigation context.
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

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.BudgetAndCommitment
{
    public class EntityBudgetAndCommitmentCollectionViewModel : BaseScrollCollection<EntBudgetOrderDetailViewModel>
    {
        #region Variables

        /// <summary>
        /// Criteria for the query, holding the account code and company id. The owning tab changes
        /// its fields in place rather than replacing the object.
        /// </summary>
        private EntityOrderSearchRequest _searchRequest;

        #endregion

        #region Public Properties

        public EntityOrderSearchRequest SearchRequest
        {
            get
            {
                return _searchRequest;
            }
            set
            {
                Set(() => SearchRequest, ref _searchRequest, value);
            }
        }
        #endregion

        #region Constructor

        public EntityBudgetAndCommitmentCollectionViewModel(INavigationContext navigationContext) : base(navigationContext, false)
        {
            AutoPage = true;
        }

        #endregion

        /// <summary>
        /// Called by the base scroll collection for each page. A null service response, a null
        /// Result or a page with zero orders all produce EmptyResult. Otherwise the service's
        /// paging totals (pages, records, page size, page number) are passed through unchanged
        /// alongside the mapped rows.
        /// </summary>
        protected async override Task<ScrollResult<List<EntBudgetOrderDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (_searchRequest != null)
            {

                // Wraps the base paging request together with the search criteria into the single
                // request object the service method takes.
                CorePagedRequest<EntityOrderSearchRequest> corePagedRequest = new CorePagedRequest<EntityOrderSearchRequest>(request, _searchRequest);

                var data = await VMService.DataService.PurchasingDataserviceAPI.EntGetOrdersByPeriod(corePagedRequest, token);

                if (data != null && data.Result != null && data.Result.Any())
                {
                    List<EntBudgetOrderDetailViewModel> vms = data.Result.Select(x => new EntBudgetOrderDetailViewModel(x, NavigationContext)).ToList();
                    return new ScrollResult<List<EntBudgetOrderDetailViewModel>>(vms, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }
            return ScrollResult<List<EntBudgetOrderDetailViewModel>>.EmptyResult();
        }

        public override void Cleanup()
        {
            // Clearing the criteria first means any later GetItems call short-circuits to an empty
            // result instead of querying again.
            _searchRequest = null;

            base.Cleanup();
        }
    }
}
