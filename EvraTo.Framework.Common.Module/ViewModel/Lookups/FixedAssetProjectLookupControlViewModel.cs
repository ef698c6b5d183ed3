/*
 * Searches the fixed asset projects of one accounting company as the user types. GetItems builds a
 * quick-search request from the typed text, the page the lookup base asks for and
 * AccountingCompanyId, then wraps each returned project in a FixedAssetProjectLookupWrapper. The
 * constructor can seed the selection with an existing project, so a saved choice shows before any
 * search. Blank text, a null answer and cancellation all give an empty result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for a fixed asset project of an accounting company: the typed text is
    /// searched page by page through the accounts service's fixed asset projects.
    /// </summary>
    public class FixedAssetProjectLookupControlViewModel : BaseLookupViewModel<FixedAssetProjectLookupWrapper>
    {
        private string _accountingCompanyId;

        /// <summary>
        /// selectedItem: the project shown as selected at the start, when it has an id.
        /// </summary>
        public FixedAssetProjectLookupControlViewModel(INavigationContext context, string accountingCompanyId, Action<FixedAssetProjectLookupWrapper> selectedItemChanged,
            FixedAssetProjectLookupWrapper selectedItem = null)
            : base(context, selectedItemChanged)
        {
            _accountingCompanyId = accountingCompanyId;

            // A selection with no entity or a blank FapId is ignored and SelectedItem keeps its
            // default; for example, a wrapper whose FapId is whitespace is not shown as selected.
            if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.FapId))
            {
                SelectedItem = selectedItem;
            }
        }

        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            // Read each time GetItems builds a request, so a changed company applies from the next
            // search; a null company is sent as is in CoyId.
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        protected override async Task<ScrollResult<List<FixedAssetProjectLookupWrapper>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            // Empty or whitespace text skips the service call.
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<FixedAssetProjectLookupWrapper>>.EmptyResult();
            }

            try
            {
                // Paired with RemoveIsBusy in finally, so the busy count is restored on every
                // path; exceptions other than cancellation still reach the caller afterwards.
                AddIsBusy();
                var projects = await VMService.DataService.AccountsServiceCoreAPI.SearchFixedAssetProjectPaged(
                    new CorePagedRequest<FixedAssetProjectLookupSearchRequest>(request, new FixedAssetProjectLookupSearchRequest
                    {
                        SearchText = searchText,
                        CoyId = AccountingCompanyId,
                        IsQuickSearch = true
                    }), token);

                // A null response or a null Result list falls through to the empty result at the
                // end instead of throwing.
                if (projects != null && projects.Result != null)
                {
                    return new ScrollResult<List<FixedAssetProjectLookupWrapper>>(
                        projects.Result.Select(x => new FixedAssetProjectLookupWrapper(x)).ToList(),
                        projects.TotalPages,
                        projects.TotalRecords,
                        projects.PageSize,
                        projects.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return ScrollResult<List<FixedAssetProjectLookupWrapper>>.EmptyResult();
        }
    }
}
