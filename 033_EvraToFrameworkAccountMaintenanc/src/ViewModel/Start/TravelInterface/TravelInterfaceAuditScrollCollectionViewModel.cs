/*
 * Supplies pages of travel interface audit rows to a scrolling list. The base scroll collection
 * calls GetItems with a paged request, and this class pairs that paging with the externally set
 * SearchRequest entity, calls the accounts service and wraps each returned row in a response view
 * model. A request is made only when both invoice dates are present; otherwise, or when nothing
 * comes back, an empty result is returned. Cleanup releases the search request before the base
 * cleanup runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.DataServices.Shared.Contracts;
using System;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.TravelInterface
{
    public class TravelInterfaceAuditScrollCollectionViewModel : BaseScrollCollection<TravelInterfaceAuditResponseViewModel>
    {       
        /// <summary>
        /// Set by the owner before paging starts and read on every GetItems call; while it is null
        /// no service call is made.
        /// </summary>
        public TravelInterfaceAuditRequestViewModel SearchRequest;  

        public TravelInterfaceAuditScrollCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext, false)
        {
            AutoPage = true;
        }

        protected override async Task<ScrollResult<List<TravelInterfaceAuditResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (SearchRequest != null && SearchRequest.Entity != null && SearchRequest.Entity.InvStartDate != null && SearchRequest.Entity.InvEndDate != null)
            {
                // SpecifyKind keeps the clock value and changes only the Kind tag, and it is
                // written back into the shared entity, so every later page sends the same
                // re-tagged dates.
                SearchRequest.Entity.InvStartDate = DateTime.SpecifyKind(SearchRequest.Entity.InvStartDate.Value, DateTimeKind.Unspecified);
                SearchRequest.Entity.InvEndDate = DateTime.SpecifyKind(SearchRequest.Entity.InvEndDate.Value, DateTimeKind.Unspecified);

                var result = await VMService.DataService.AccountsServiceCoreAPI.GetTravelInterfaceAuditList(new CorePagedRequest<EvraTo.Contracts.Custom.Accounts.TravelInterfaceAuditRequest>(request, SearchRequest.Entity), token);

                // A null response, a null Result or zero rows all fall through to the empty result
                // instead of an error.
                if (result != null && result.Result != null && result.Result.Any())
                {
                    var auditList = result.Result.Select(x => new TravelInterfaceAuditResponseViewModel(x, NavigationContext, false)).ToList();

                    // Paging figures are passed through from the service response unchanged, so
                    // the base collection pages by the server's counts.
                    return new ScrollResult<List<TravelInterfaceAuditResponseViewModel>>(auditList, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
          
            return ScrollResult<List<TravelInterfaceAuditResponseViewModel>>.EmptyResult();
        }

        public override void Cleanup()
        {
            if (SearchRequest != null)
			{
                SearchRequest.Cleanup();
                SearchRequest = null;
			}
            base.Cleanup();
        }
    }
}
