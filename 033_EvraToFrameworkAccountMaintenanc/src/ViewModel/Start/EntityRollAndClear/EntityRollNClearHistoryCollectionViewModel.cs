/*
 * Loads pages of roll-and-clear history for one company and rolled year, and turns each returned
 * record into a RollAndClearHistoryDetailsViewModel for a scrolling list. The base collection
 * calls GetItems with a paging request, and the method adds AccCompanyId and RolledYear to that
 * request, so both must be set before a page is fetched.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityRollAndClear
{
    public class EntityRollNClearHistoryCollectionViewModel : BaseScrollCollection<RollAndClearHistoryDetailsViewModel>
    {
        // Data
        public string AccCompanyId { get; set; }
        public int RolledYear { get; set; }

        public EntityRollNClearHistoryCollectionViewModel(INavigationContext context) : base(context, false)
        {
            AutoPage = true;
        }

        protected override async Task<ScrollResult<System.Collections.Generic.List<RollAndClearHistoryDetailsViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // Stays null if the call is cancelled, which sends the method to the empty result
            // below.
            PagedResponse<System.Collections.Generic.List<RollAndClearHistoryDetails>> rcCommitList = null;

            // The busy count goes up here and comes down in finally, so it stays balanced on
            // success, on cancellation and on any other exception, which still propagates.
            AddIsBusy();
            try
            {
                rcCommitList = await VMService.DataService
                    .AccountsServiceCoreAPI.GetEntityRollAndClearHistory(new CorePagedRequest<GetEntityRollAndClearHistoryRequest>(request, new GetEntityRollAndClearHistoryRequest
                    {
                        CoyId = AccCompanyId,
                        RolledYear = RolledYear
                    }), token);
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A null response, a null Result or an empty list each give EmptyResult instead of an
            // empty page with paging numbers.
            if (rcCommitList != null && rcCommitList.Result != null && rcCommitList.Result.Any())
            {
                var commitList = rcCommitList.Result.Select(x => new RollAndClearHistoryDetailsViewModel(x, NavigationContext, false)).ToList();
                return new ScrollResult<System.Collections.Generic.List<RollAndClearHistoryDetailsViewModel>>(commitList, rcCommitList.TotalPages, rcCommitList.TotalRecords, rcCommitList.PageSize, rcCommitList.PageNumber);
            }
            else
                return ScrollResult<System.Collections.Generic.List<RollAndClearHistoryDetailsViewModel>>.EmptyResult();
        }
    }
}
