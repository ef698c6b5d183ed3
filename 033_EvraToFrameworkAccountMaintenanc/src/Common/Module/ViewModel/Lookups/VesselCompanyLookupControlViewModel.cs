/*
 * Runs the lookup's quick search for vessel companies. The base lookup calls GetItems with a page
 * request and the typed text. This class asks the accounts service for that page of name matches,
 * wraps each match in a view model tied to the navigation context, and returns them with the
 * reply's paging figures. Blank text, a cancelled call or an empty reply all give an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for a vessel company: the typed text is searched page by page through the
    /// accounts service's vessel companies, and the picked vessel company is handed to the owner.
    /// </summary>
    public class VesselCompanyLookupControlViewModel : BaseLookupViewModel<VesselCompanySearchResponseViewModel>
    {
        /// <summary>
        /// The selection callback goes straight to the base lookup; this class adds nothing to it.
        /// </summary>
        public VesselCompanyLookupControlViewModel(INavigationContext context, Action<VesselCompanySearchResponseViewModel> selectedItemChanged)
            : base(context, selectedItemChanged)
        {
        }

        protected override async Task<ScrollResult<List<VesselCompanySearchResponseViewModel>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            // Whitespace-only text counts as blank, so it makes no service call and never touches
            // the busy count.
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<VesselCompanySearchResponseViewModel>>.EmptyResult();
            }

            try
            {
                // This is paired with RemoveIsBusy in the finally block, so the busy count drops
                // back even when the call throws or is cancelled.
                AddIsBusy();
                // The caller's paging request is wrapped together with the name filter, and
                // IsQuickSearch is set on every call.
                var items = await VMService.DataService.AccountsServiceCoreAPI.SearchVesselCompaniesPaged(
                    new CorePagedRequest<VesselCompanySearchRequest>(request, new VesselCompanySearchRequest { VesselCompanyName = searchText, IsQuickSearch = true }), token);

                // A null reply or a null result list falls through to the empty result below.
                if (items != null && items.Result != null)
                {
                    return new ScrollResult<List<VesselCompanySearchResponseViewModel>>(
                        items.Result.Select(x => new VesselCompanySearchResponseViewModel(x, NavigationContext)).ToList(),
                        items.TotalPages,
                        items.TotalRecords,
                        items.PageSize,
                        items.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Reached on a null reply or a swallowed cancellation. Any other exception propagates,
            // after the busy count has been removed.
            return ScrollResult<List<VesselCompanySearchResponseViewModel>>.EmptyResult();
        }
    }
}
