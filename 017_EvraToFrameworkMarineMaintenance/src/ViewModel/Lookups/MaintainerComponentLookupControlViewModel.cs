/*
 * Fills a scrolling lookup list by sending the typed text, as a component name, to the PMS
 * library's generic component search. The base class supplies the paging request, and each result
 * is wrapped in a scroll item. Blank text returns an empty page without calling the service, and
 * so does a cancelled search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.ComponentMaintainer;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Generic (library) component lookup of the maintainer explorer: the typed name is searched
    /// page by page through the PMS library's generic component search, and the picked component
    /// is handed to the owner.
    /// </summary>
    public class MaintainerComponentLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<GenericComponentSearchResponse>>
    {
        public MaintainerComponentLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<GenericComponentSearchResponse>> selectedItemChanged)
            : base(context, selectedItemChanged)
        {
        }

        /// <summary>
        /// The base lookup calls this for each page. The page counts in the result are copied
        /// straight from the service response.
        /// </summary>
        protected override async Task<ScrollResult<List<BaseScrollItem<GenericComponentSearchResponse>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(searchText))
            {
                // This returns before AddIsBusy, so blank text never raises the busy state.
                return ScrollResult<List<BaseScrollItem<GenericComponentSearchResponse>>>.EmptyResult();
            }

            try
            {
                // This is paired with RemoveIsBusy in the finally block, so the busy state is
                // dropped even when the search throws or is cancelled.
                AddIsBusy();
                var components = await VMService.DataService.PMSLibraryService.SearchGenericComponents(new GenericComponentSearchRequest { ComponentName = searchText }, request, token);
                // A null response, or a null result list, falls through to the empty page at the
                // end.
                if (components != null && components.Result != null)
                {
                    return new ScrollResult<List<BaseScrollItem<GenericComponentSearchResponse>>>(
                        components.Result.Select(x => new BaseScrollItem<GenericComponentSearchResponse>(x)).ToList(),
                        components.TotalPages,
                        components.TotalRecords,
                        components.PageSize,
                        components.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Both cancellation and a missing result end here. Exceptions other than cancellation
            // still propagate after the finally block runs.
            return ScrollResult<List<BaseScrollItem<GenericComponentSearchResponse>>>.EmptyResult();
        }
    }
}
