/*
 * Fetches crew wage records for one budget option and view a page at a time and wraps each record
 * in a CrewWagesDetailsViewModel for a scrolling collection. The base class calls GetItems with a
 * paging request and a cancellation token. The two IDs given to the constructor go into every page
 * request. A canceled or empty fetch yields an empty page rather than an error.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews.OLD
{
    public class CrewWagesDetailsPagedCollectionViewModel : BaseScrollCollection<CrewWagesDetailsViewModel>
    {
        /// <summary>
        /// Assigned only in the constructor; sent with every page request.
        /// </summary>
        private string _budgetOptionId;
        private string _viewId;

        public CrewWagesDetailsPagedCollectionViewModel(INavigationContext navigationContext, string budgetOptionId, string viewId) : base(navigationContext, false)
        {
            _budgetOptionId = budgetOptionId;
            _viewId = viewId;
            AutoPage = true;
        }

        protected override async Task<ScrollResult<List<CrewWagesDetailsViewModel>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            // Stays null if the request is canceled, which sends control to the empty result
            // below.
            PagedResponse<List<CrewWagesDetails>> result = null;
            var data = new List<CrewWagesDetailsViewModel>();
            // Paired with RemoveIsBusy in finally, so the busy count drops even when the call is
            // canceled or throws.
            AddIsBusy();

            try
            {
                result = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetCrewWagesPaged(new CorePagedRequest<GetBudgetCrewWagesPagedRequest>(request, new GetBudgetCrewWagesPagedRequest()
                {
                    BudgetOptionId = _budgetOptionId,
                    ViewId = _viewId,
                }), token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Result != null)
            {
                foreach (var item in result.Result)
                {
                    data.Add(new CrewWagesDetailsViewModel(item, NavigationContext, false));

                }
                // Passes the server's paging figures through unchanged beside the wrapped items.
                return new ScrollResult<List<CrewWagesDetailsViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            else
            {
                // Reached on cancellation or when the response has no Result list.
                return ScrollResult<List<CrewWagesDetailsViewModel>>.EmptyResult();

            }
        }

        public override void Cleanup()
        {
            // Item view models are cleaned up before the base collection's own cleanup.
            CleanupItems();
            base.Cleanup();
        }
    }
}
