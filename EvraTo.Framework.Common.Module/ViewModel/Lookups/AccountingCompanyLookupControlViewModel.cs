/*
 * Serves a lookup box for accounting companies. The typed text goes to the accounts service's
 * GetAccCompanyPreviewPaged, and each returned row is wrapped in an
 * AccountingCompanyPreviewViewModel. The server's paging figures are carried into a ScrollResult.
 * Blank text, a cancelled request or a response without results all yield an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for an accounting company: the typed text is matched against the company id,
    /// its name and its vessel through the accounts service's paged company preview, and the
    /// picked company is handed to the owner.
    /// </summary>
    public class AccountingCompanyLookupControlViewModel : BaseLookupViewModel<AccountingCompanyPreviewViewModel>
    {
        /// <summary>
        /// Builds a lookup with no selection callback.
        /// </summary>
        public AccountingCompanyLookupControlViewModel(INavigationContext context)
            : this(context, null)
        {
        }

        /// <summary>
        /// The callback is handed to the base as the one to call when the picked item changes.
        /// </summary>
        public AccountingCompanyLookupControlViewModel(INavigationContext context, Action<AccountingCompanyPreviewViewModel> selectedItemChanged)
            : base(context, selectedItemChanged)
        {
        }

        /// <summary>
        /// Returns one page of matches for the page asked for in request.
        /// </summary>
        protected override async Task<ScrollResult<List<AccountingCompanyPreviewViewModel>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            // Blank or whitespace-only text stops here, before any busy mark or service call, so
            // clearing the box empties the list without a request.
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<AccountingCompanyPreviewViewModel>>.EmptyResult();
            }

            try
            {
                // Paired with RemoveIsBusy in finally, so the busy count drops back even when the
                // call fails or is cancelled.
                AddIsBusy();
                // The same text is sent as id, name and vessel, with the quick search and lookup
                // flags set. How these are combined is up to the service.
                var items = await VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyPreviewPaged(
                    new CorePagedRequest<AccountingCompanySearchRequest>(request, new AccountingCompanySearchRequest
                    {
                        AccountingCompanyId = searchText,
                        AccountingCompanyName = searchText,
                        VesselName = searchText,
                        IsQuickSearch = true,
                        IsCalledForLookup = true
                    }), token);

                // A null response or a null Result falls through to the empty result below.
                if (items != null && items.Result != null)
                {
                    // TotalPages, TotalRecords, PageSize and PageNumber pass through unchanged, so
                    // paging follows the server's figures.
                    return new ScrollResult<List<AccountingCompanyPreviewViewModel>>(
                        items.Result.Select(x => new AccountingCompanyPreviewViewModel(x, NavigationContext)).ToList(),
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
                // Runs before any exception other than a cancellation leaves the method.
                RemoveIsBusy();
            }

            // Reached on a swallowed cancellation or an empty response.
            return ScrollResult<List<AccountingCompanyPreviewViewModel>>.EmptyResult();
        }
    }
}
