/*
 * Supplies pages of client chart accounts to a quick-search lookup. The owner sets Filter to
 * narrow the search; GetItems writes the typed text into the filter's SearchParameter, asks the
 * accounts service for one page and wraps each account as a response row. Blank text returns an
 * empty page without a call. Cleanup clears Filter before the base cleanup.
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
    /// Quick search for an account of a client chart: the typed text is searched page by page
    /// through the accounts service's client chart accounts, narrowed by Filter (the client chart
    /// header), and the picked account is handed to the owner.
    /// </summary>
    public class ClientChartDetailAccountLookupControlViewModel : BaseLookupViewModel<ClientChartAccountDetailResponseViewModel>
    {
        private ClientChartAccountDetailRequest _filter;
        private readonly string _lookupName;

        public ClientChartDetailAccountLookupControlViewModel(INavigationContext context, Action<ClientChartAccountDetailResponseViewModel> selectedItemChanged, string lookupName)
            : base(context, selectedItemChanged)
        {
            _lookupName = lookupName;
        }

        /// <summary>
        /// What the search is narrowed to; the typed text goes into its SearchParameter.
        /// </summary>
        public ClientChartAccountDetailRequest Filter
        {
            get { return _filter; }
            set { Set(() => Filter, ref _filter, value); }
        }

        protected override async Task<ScrollResult<List<ClientChartAccountDetailResponseViewModel>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            // Blank text returns before the filter is touched, so SearchParameter keeps the last
            // searched text.
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<ClientChartAccountDetailResponseViewModel>>.EmptyResult();
            }

            // The owner's Filter object itself is changed: after a search for "pump",
            // Filter.SearchParameter holds "pump" until the next search overwrites it. With no
            // Filter, a throwaway request is used and nothing is narrowed.
            var filter = Filter ?? new ClientChartAccountDetailRequest();
            filter.SearchParameter = searchText;

            // A cancelled fetch is swallowed and ends in the empty page; the busy count raised
            // here is lowered in finally whatever happens.
            try
            {
                AddIsBusy();
                var items = await VMService.DataService.AccountsServiceCoreAPI.GetClientChartAccountsPaged(
                    new CorePagedRequest<ClientChartAccountDetailRequest>(request, filter), token);

                // A null response or a null Result gives the same empty page as a cancellation.
                if (items != null && items.Result != null)
                {
                    return new ScrollResult<List<ClientChartAccountDetailResponseViewModel>>(
                        items.Result.Select(x => new ClientChartAccountDetailResponseViewModel(x, NavigationContext)).ToList(),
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

            return ScrollResult<List<ClientChartAccountDetailResponseViewModel>>.EmptyResult();
        }

        public override void Cleanup()
        {
            // Cleared through the setter, so a change notification is raised before the base
            // cleanup runs.
            Filter = null;
            base.Cleanup();
        }
    }
}
