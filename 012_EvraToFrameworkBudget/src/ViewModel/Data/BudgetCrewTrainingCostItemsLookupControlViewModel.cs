/*
 * Runs a paged quick search for the lookup. Blank or whitespace text returns an empty result
 * without calling the service. Otherwise the typed text and the view id given at construction go
 * to the accounts service's GetBudgetCrewTrainingCostItems. Each returned item becomes a
 * LookupViewModel, and the service's page count, record count, page size and page number are
 * copied into the ScrollResult. The item-selected callback is handed to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using LookupViewModel = EvraTo.Framework.Common.Module.ViewModelBase.LookupViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Data
{
    /// <summary>
    /// Quick search for a crew cost item (cost split-up) of a budget line item: the typed text is
    /// searched through the accounts service's GetBudgetCrewTrainingCostItems for the view, and the
    /// picked item is handed to the owner.
    /// </summary>
    public class BudgetCrewTrainingCostItemsLookupControlViewModel : BaseLookupViewModel<LookupViewModel>
    {
        /// <summary>
        /// Fixed at construction and sent with every search request together with the typed text.
        /// </summary>
        private readonly string _viewId;

        public BudgetCrewTrainingCostItemsLookupControlViewModel(INavigationContext navigationContext, string viewId, Action<LookupViewModel> itemSelectedAction)
            : base(navigationContext, itemSelectedAction)
        {
            _viewId = viewId;
        }

        protected override async Task<ScrollResult<List<LookupViewModel>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            // Blank or whitespace-only text never reaches the service.
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<LookupViewModel>>.EmptyResult();
            }

            try
            {
                // Paired with RemoveIsBusy in finally, so the busy state is undone on success, on
                // cancellation or on an exception.
                AddIsBusy();
                var search = new CorePagedRequest<GetBudgetCrewTrainingCostItemsRequest>(request, new GetBudgetCrewTrainingCostItemsRequest { ViewId = _viewId, SearchText = searchText });
                var items = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetCrewTrainingCostItems(search, token);
                // A null response or a null Result falls through to the empty result at the end
                // instead of failing.
                if (items != null && items.Result != null)
                {
                    var result = items.Result.Select(x => new LookupViewModel(x, NavigationContext, false)).ToList();
                    return new ScrollResult<List<LookupViewModel>>(result, items.TotalPages, items.TotalRecords, items.PageSize, items.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Reached on null data or on cancellation; exceptions other than
            // OperationCanceledException are not caught and propagate after the finally block
            // runs.
            return ScrollResult<List<LookupViewModel>>.EmptyResult();
        }
    }
}
