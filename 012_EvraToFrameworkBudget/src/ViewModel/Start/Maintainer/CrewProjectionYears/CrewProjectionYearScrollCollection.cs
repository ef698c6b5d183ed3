/*
 * Supplies pages of crew projection percentage rows for a scrolling list. Each page is fetched
 * from the accounts service, and every record is wrapped in a detail view model that shares this
 * collection's navigation context. Paging figures from the response are passed through unchanged.
 * A cancelled, null or empty fetch yields an empty result instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CrewProjectionYears
{
    public class CrewProjectionYearScrollCollection : BaseScrollCollection<BudgetCrewProjectionPercentageDetailViewModel>
    {
        public CrewProjectionYearScrollCollection(INavigationContext navigationContext)
            : base(navigationContext, false)
        {
            AutoPage = true;
        }

        protected async override Task<ScrollResult<List<BudgetCrewProjectionPercentageDetailViewModel>>> GetItems(EvraTo.DataServices.Shared.Contracts.PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<BudgetCrewProjectionPercentageDetail>> searchResponse = new PagedResponse<List<BudgetCrewProjectionPercentageDetail>>();

            try
            {
                // A cancelled request is swallowed, which leaves the freshly constructed response
                // in place, so the check below decides what is returned.
                searchResponse = await VMService.DataService.AccountsServiceCoreAPI.GetBudCrwProjectnPercentPaged(request, token);
            }
            catch (OperationCanceledException) { }
            
            // A null response, a null Result or zero records all fall back to EmptyResult, so a
            // missing page is reported the same way as an empty one.
            if (searchResponse != null && searchResponse.Result != null && searchResponse.Result.Any())
                return new ScrollResult<List<BudgetCrewProjectionPercentageDetailViewModel>>
                    (
                        searchResponse.Result.Select(x => new BudgetCrewProjectionPercentageDetailViewModel(x, NavigationContext)).ToList(),
                        searchResponse.TotalPages,
                        searchResponse.TotalRecords,
                        searchResponse.PageSize,
                        searchResponse.PageNumber
                    );

            return ScrollResult<List<BudgetCrewProjectionPercentageDetailViewModel>>.EmptyResult();
        }
    }
}
