/*
 * Backs a quick-lookup control over all posting account codes. GetItems sends the typed text to
 * the accounts service as both account code and description. It wraps each returned entry in a
 * LookupViewModel bound to this navigation context and keeps the service's paging figures. A busy
 * marker is held only while the service call runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search of all posting account codes: the typed text is searched as code or
    /// description, page by page, and the picked code (Identifier) is handed to the owner.
    /// </summary>
    public class AllPostingAccountCodeLookupControlViewModel : BaseLookupViewModel<LookupViewModel>
    {
        public AllPostingAccountCodeLookupControlViewModel(INavigationContext context, Action<LookupViewModel> selectedItemChanged)
            : base(context, selectedItemChanged)
        {
        }

        protected override async Task<ScrollResult<List<LookupViewModel>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            // Null, empty or whitespace text short-circuits to an empty page, so the service is
            // never called for it.
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<LookupViewModel>>.EmptyResult();
            }

            // Code and description both get the same text, so "4100" is tried against either field
            // in one quick search.
            var filter = new GetAllPostingAccountCodeRequest { AccountCode = searchText, AccountDesc = searchText, IsQuickSearch = true };
            AddIsBusy();
            // A cancelled call, a null response or a null Result all end in the empty page below.
            // RemoveIsBusy runs whichever way the call ends.
            try
            {
                var items = await VMService.DataService.AccountsServiceCoreAPI.GetAllPostingAccountCode(new CorePagedRequest<GetAllPostingAccountCodeRequest>(request, filter), token);
                if (items != null && items.Result != null)
                {
                    return new ScrollResult<List<LookupViewModel>>(items.Result.Select(x => new LookupViewModel(x, NavigationContext)).ToList(), items.TotalPages, items.TotalRecords, items.PageSize, items.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return ScrollResult<List<LookupViewModel>>.EmptyResult();
        }
    }
}
