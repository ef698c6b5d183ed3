/*
 * Loads invoice accrual history page by page from the accounts service and wraps each returned
 * record in a details view model. The owner stores the filter with SetSearchParameter and then
 * refreshes. Every page request sends that stored filter together with the paging data, so the
 * filter must be set before the first load.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityInvoiceAccrual
{
    public class EntityInvoiceAccrualHistoryDetailsCollectionViewModel: BaseScrollCollection<EntityInvoiceAccrualHistoryDetailsViewModel>
    {
        public EntityInvoiceAccrualCommitRequest _searchRequest;
        public EntityInvoiceAccrualHistoryDetailsCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext, false)
        {
            AutoPage = true;
        }

        public void SetSearchParameter(EntityInvoiceAccrualCommitRequest searchRequest)
        {
            _searchRequest = searchRequest;
        }
        protected override async Task<ScrollResult<System.Collections.Generic.List<EntityInvoiceAccrualHistoryDetailsViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            var result = await VMService.DataService.AccountsServiceCoreAPI.
                GetEntityInvoiceAccrualHistory(new EvraTo.Framework.Common.Model.Common.CorePagedRequest<EntityInvoiceAccrualCommitRequest>(request, _searchRequest), token);
            // A null response, a null result list or an empty list all produce the empty scroll
            // result, so the view shows no rows instead of failing.
            if (result != null && result.Result != null && result.Result.Any())
            {
                var commitList = result.Result.Select(x => new EntityInvoiceAccrualHistoryDetailsViewModel(x, NavigationContext)).ToList();
                // The paging totals and page position are copied from the service response into
                // the scroll result alongside the wrapped rows.
                return new ScrollResult<System.Collections.Generic.List<EntityInvoiceAccrualHistoryDetailsViewModel>>(commitList, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            return ScrollResult<System.Collections.Generic.List<EntityInvoiceAccrualHistoryDetailsViewModel>>.EmptyResult();
        }

        public override void Cleanup()
        {
            // The filter is dropped before base cleanup, so a later load would send a null filter
            // unless SetSearchParameter is called again.
            _searchRequest = null;
            base.Cleanup();
        }
    }
}
