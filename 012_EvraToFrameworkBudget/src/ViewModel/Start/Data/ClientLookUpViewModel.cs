/*
 * A client lookup. Empty search text returns an empty result without calling the service.
 * Otherwise the full budget client list is fetched on every search, filtered on the client side by
 * a case-insensitive substring of Description, and returned as a single page. The busy count is
 * held only around the fetch, and a cancelled request ends in the empty result.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

#endregion Using Directives

namespace EvraTo.Framework.Budget.ViewModel.Start.Data
{
    public class ClientLookUpViewModel : BaseLookupViewModel<BaseScrollItem<Lookup>>
    {
        public ClientLookUpViewModel(INavigationContext context, Action<BaseScrollItem<Lookup>> selectionAction)
            : base(context, selectionAction, false)
        {
            AllowLookup = true;
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<Lookup>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            if (!string.IsNullOrEmpty(searchText))
            {
                try
                {
                    AddIsBusy();

                    // The paging request is ignored, and the whole client list is fetched each
                    // time.
                    var data = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetClient(token);

                    if (data != null && data.Any())
                    {
                        // Lower-casing both sides makes the match case-insensitive, so "lph"
                        // matches "ALPHA".
                        data = data.Where(x => x.Description.ToLower().Contains(searchText.ToLower()))
                               .ToList();
                        var vms = data.Select(x => new BaseScrollItem<Lookup>(x))
                            .ToList();

                        // All matches are returned at once. The only argument that varies is the
                        // match count; the others are fixed at 1.
                        return new ScrollResult<List<BaseScrollItem<Lookup>>>(vms, 1, 1, data.Count, 1);
                    }
                }
                catch (OperationCanceledException)
                {
                    // no message;
                }
                finally
                {
                    // Runs on success, cancellation or any other exception, which keeps the
                    // AddIsBusy and RemoveIsBusy calls paired.
                    RemoveIsBusy();
                }
            }
            // Reached when the text is empty, the service returns nothing, or the request is
            // cancelled.
            return ScrollResult<List<BaseScrollItem<Lookup>>>.EmptyResult();
        }
    }
}
