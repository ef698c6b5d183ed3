/*
 * Runs the account master search behind a quick-lookup control. GetItems receives a page request
 * and the typed text, sends the text to the accounts service as both account code and account
 * name, and turns each returned account into an AccountMasterSearchResponseViewModel row. The page
 * count, record count, page size and page number come from the service's response. Blank text, a
 * cancelled request, or a response with no result each give an empty page. The busy marker is
 * raised for the service call and lowered afterwards in every case.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search of the account master: the typed text is searched as code or name, page by
    /// page, and the picked account is handed to the owner.
    /// </summary>
    public class AccountLibraryLookupControlViewModel : BaseLookupViewModel<AccountMasterSearchResponseViewModel>
    {
        public AccountLibraryLookupControlViewModel(INavigationContext context, Action<AccountMasterSearchResponseViewModel> selectedItemChanged)
            : base(context, selectedItemChanged)
        {
        }

        /// <summary>
        /// Returns one page of matches; the page size, page number and totals in the result come
        /// from the service's response.
        /// </summary>
        protected override async Task<ScrollResult<List<AccountMasterSearchResponseViewModel>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            // Null, empty or whitespace-only text, for example "  ", returns an empty page without
            // calling the service.
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<AccountMasterSearchResponseViewModel>>.EmptyResult();
            }

            // The same text fills both code and name, so typing "AB" searches code "AB" and name
            // "AB" in one quick lookup.
            var filter = new AccountMasterSearchRequest { AccountCode = searchText, AccountName = searchText, IsQuickLookup = true };
            AddIsBusy();
            // RemoveIsBusy sits in finally, so every AddIsBusy is paired even when the search is
            // cancelled or throws. A cancellation is swallowed and falls through to the empty
            // page; any other exception still propagates.
            try
            {
                var items = await VMService.DataService.AccountsServiceCoreAPI.SearchAccountMasterCode(new CorePagedRequest<AccountMasterSearchRequest>(request, filter), token);
                if (items != null && items.Result != null)
                {
                    return new ScrollResult<List<AccountMasterSearchResponseViewModel>>(items.Result.Select(x => new AccountMasterSearchResponseViewModel(x, NavigationContext)).ToList(), items.TotalPages, items.TotalRecords, items.PageSize, items.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return ScrollResult<List<AccountMasterSearchResponseViewModel>>.EmptyResult();
        }
    }
}
