/*
 * Supplies pages of projects to a quick-search lookup across accounting companies. GetItems
 * returns an empty page for blank text; otherwise it sends the text as the project description of
 * a quick search, with the paging both in the outer request and in the inner search request, and
 * wraps each result as a project lookup row. The busy count is raised around the call and lowered
 * on every path.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.SalesOrder;
using EvraTo.Framework.Common.Module.ViewModelBase.EntitySalesOrders;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for a project of any accounting company: the typed text is searched page by
    /// page through the sales order service's entity project lookup.
    /// </summary>
    public class AllEntityProjectLookupControlViewModel : BaseLookupViewModel<EntityProjectLookupViewModel>
    {
        public AllEntityProjectLookupControlViewModel(INavigationContext context, Action<EntityProjectLookupViewModel> selectedItemChanged)
            : base(context, selectedItemChanged)
        {
        }

        protected override async Task<ScrollResult<List<EntityProjectLookupViewModel>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            // Blank or whitespace-only text never reaches the service and leaves the busy count
            // untouched.
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<EntityProjectLookupViewModel>>.EmptyResult();
            }

            // A cancellation is caught and ends in the empty page; other exceptions propagate once
            // finally has run.
            try
            {
                AddIsBusy();
                // The page number and size are copied into the inner search request as well as
                // sent as PageRequest, so both parts of the call carry the same page, e.g. page 2
                // of size 20.
                var projects = await VMService.DataService.SalesOrderServiceCoreAPI.GetEntityProjectLookupSearch(new EntityProjectLookupSearchPreviewRequest
                {
                    PageRequest = request,
                    EntityProjectLookupSearchRequest = new EntityProjectLookupSearchRequest
                    {
                        ProjectDescription = searchText,
                        IsQuickSearch = true,
                        PageNumber = request.PageNumber,
                        PageSize = request.PageSize
                    }
                }, token);

                if (projects != null && projects.Result != null)
                {
                    // Each project becomes a lookup row bound to this navigation context, and the
                    // service's page totals are passed on unchanged so scrolling can ask for the
                    // following page.
                    return new ScrollResult<List<EntityProjectLookupViewModel>>(
                        projects.Result.Select(x => new EntityProjectLookupViewModel(x, NavigationContext, false)).ToList(),
                        projects.TotalPages, projects.TotalRecords, projects.PageSize, projects.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return ScrollResult<List<EntityProjectLookupViewModel>>.EmptyResult();
        }
    }
}
