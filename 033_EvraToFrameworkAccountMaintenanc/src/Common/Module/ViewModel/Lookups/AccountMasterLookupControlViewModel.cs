/*
 * Supplies pages of accounts to a quick-search lookup. GetItems skips the service for blank text;
 * otherwise it copies the typed text and the owner's filter fields into a finance account master
 * request, asks the accounts service for one page and wraps each account as a scroll item. The
 * busy count is raised for the call and lowered on every path. Cleanup drops the request reference
 * before the base cleans up.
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
    /// Quick search for an account of the account library: the typed text is searched page by
    /// page through the accounts service's account master list, narrowed by the request (the
    /// posting or summary type, the chart type, the vessel chart type), and the picked account
    /// is handed to the owner.
    /// </summary>
    public class AccountMasterLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<AccountMasterReposonse>>
    {
        /// <summary>
        /// The owner's request; its Entity is read afresh on each fetch, so filter changes the
        /// owner makes between searches apply to the next page.
        /// </summary>
        private AccountMasterRequestViewModel _request;

        public AccountMasterLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<AccountMasterReposonse>> selectedItemChanged, AccountMasterRequestViewModel request)
            : base(context, selectedItemChanged)
        {
            _request = request;
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<AccountMasterReposonse>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(searchText))
            {
                // Whitespace-only text such as "  " returns an empty page without calling the
                // service.
                return ScrollResult<List<BaseScrollItem<AccountMasterReposonse>>>.EmptyResult();
            }

            // With no request or no entity, an empty request is used, so the search runs with
            // every filter field unset.
            AccountMasterRequest filter = _request?.Entity ?? new AccountMasterRequest();
            var search = new EvraTo.Framework.Common.Model.Finance.AccountMasterRequest
            {
                SearchText = searchText,
                AccountingCompanyId = filter.AccountingCompanyId,
                ChartDetailAccType = filter.ChartDetailAccType,
                PostingSummaryType = filter.PostingSummaryType,
                ChartType = filter.ChartType,
                VesselChartType = filter.VesselChartType
            };

            // A cancelled fetch is swallowed and ends in the empty page below; any other exception
            // still propagates, after finally has lowered the busy count.
            try
            {
                AddIsBusy();
                var items = await VMService.DataService.AccountsServiceCoreAPI.GetAccountMasterPaged(
                    new CorePagedRequest<EvraTo.Framework.Common.Model.Finance.AccountMasterRequest>(request, search), token);

                // A null response or a null Result falls through to the same empty page as a
                // cancellation.
                if (items != null && items.Result != null)
                {
                    return new ScrollResult<List<BaseScrollItem<AccountMasterReposonse>>>(
                        items.Result.Select(x => new BaseScrollItem<AccountMasterReposonse>(x, NavigationContext)).ToList(),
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

            return ScrollResult<List<BaseScrollItem<AccountMasterReposonse>>>.EmptyResult();
        }

        public override void Cleanup()
        {
            // Dropped before base cleanup so the lookup stops holding the owner's request.
            _request = null;
            base.Cleanup();
        }
    }
}
