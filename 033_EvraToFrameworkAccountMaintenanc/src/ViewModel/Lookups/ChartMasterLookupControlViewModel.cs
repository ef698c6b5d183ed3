/*
 * Backs an inline lookup for chart master detail entries. As the user types, GetItems asks the
 * accounts service for one page of matching entries, scoped by the chart type and header id given
 * at construction, and wraps each entry in a view model for the list. When an account type was
 * supplied, only entries whose Posting equals it are kept from each page. Lookup opens the full
 * chart master lookup screen with the current search text. That screen reports its pick back
 * through SelectedItemChanged, which sets SelectedItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Lookups
{
    public class ChartMasterLookupControlViewModel : BaseLookupViewModel<ChartMasterDetailResponseViewModel>
    {
        /// <summary>
        /// Fixed at construction and used on every search. The account type stays null when the
        /// four-argument constructor is used, and a null or blank account type turns the posting
        /// filter off.
        /// </summary>
        private VesselTypeAttribute? _chartType;
        private string _chartHeaderId;
        private string _accountType;

        public ChartMasterLookupControlViewModel(INavigationContext context, Action<ChartMasterDetailResponseViewModel> selectionAction, VesselTypeAttribute? chartType, string chartHeaderId) : base(context, selectionAction)
        {
            AllowLookup = true;
            _chartType = chartType;
            _chartHeaderId = chartHeaderId;
        }
        public ChartMasterLookupControlViewModel(INavigationContext context, Action<ChartMasterDetailResponseViewModel> selectionAction, VesselTypeAttribute? chartType, string chartHeaderId, string accountType)
            : base(context, selectionAction)
        {
            AllowLookup = true;
            _chartType = chartType;
            _chartHeaderId = chartHeaderId;
            _accountType = accountType;
        }

        protected override async Task<ScrollResult<List<ChartMasterDetailResponseViewModel>>> GetItems(PagedRequest request, string searchText,
            CancellationToken cancellationToken)
        {
            // Blank or whitespace-only search text never reaches the service; the method goes
            // straight to the empty result at the end.
            if (!string.IsNullOrWhiteSpace(searchText))
            {
                // Stays null if the request is cancelled, which leads to the empty result below.
                // Exceptions other than cancellation propagate after the busy count is lowered.
                PagedResponse<List<ChartMasterDetailResponse>> items = null;
                // Raised before the call and lowered in finally, so the busy count stays balanced
                // whether the call succeeds, is cancelled or throws.
                AddIsBusy();
                try
                {
                    // The paging values of request pass through unchanged; IsCalledForQuickLookup
                    // marks the request as coming from this inline control.
                    items =
                        await
                            VMService.DataService.AccountsServiceCoreAPI.GetChartMasterDetPaged(
                                    new CorePagedRequest<GetChartMasterDetPagedRequest>(request,
                                        new GetChartMasterDetPagedRequest()
                                        {
                                            ChartType = _chartType,
                                            ChartMatserHeaderId = _chartHeaderId,
                                            SearchText = searchText,
                                            IsCalledForQuickLookup = true
                                        }), cancellationToken);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A null response and a response with a null Result are both treated as no
                // matches.
                if (items != null && items.Result != null)
                {
                    // Example: if the server returns a page of 20 entries and 5 have Posting equal
                    // to _accountType, those 5 are returned with the server's TotalPages and
                    // TotalRecords, so the control can still scroll on to the next page.
                    if (!string.IsNullOrWhiteSpace(_accountType))
                    {
                        // The posting filter runs on the client over the one page returned; the paging
                        // totals below come from the server result so that further pages are fetched.
                        var itemsWithPosting = items.Result.Where(x=>x.Posting == _accountType).ToList();
                        // Page count and record total are taken from the server response, not the
                        // filtered page.
                        int totalPages = items.TotalPages;
                        List<ChartMasterDetailResponseViewModel> resultWithPosting = itemsWithPosting
                            .Select(x => new ChartMasterDetailResponseViewModel(x, NavigationContext))
                            .ToList();

                        return new ScrollResult<List<ChartMasterDetailResponseViewModel>>(resultWithPosting, totalPages, items.TotalRecords, items.PageSize, items.PageNumber);
                    }
                    List<ChartMasterDetailResponseViewModel> vms =
                        items.Result.Select(x => new ChartMasterDetailResponseViewModel(x, NavigationContext))
                            .ToList();
                    return new ScrollResult<List<ChartMasterDetailResponseViewModel>>(vms, items.TotalPages, items.TotalRecords, items.PageSize,
                        items.PageNumber);
                }
            }
            // Reached for blank search text, a cancelled request, or a response without a result.
            return ScrollResult<List<ChartMasterDetailResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// The chart type, typed text and header id go to the full lookup screen, but the account
        /// type does not. SelectedItemChanged is handed over so the chosen item comes back to this
        /// control.
        /// </summary>
        protected override void Lookup()
        {
            if (CanLookup())
            {
                VMService.ModuleNavigationService.AccountMaintenance.NavigateChartMasterLookup(NavigationContext,_chartType, CurrentTextSearch, SelectedItemChanged, _chartHeaderId);
            }
        }
        /// <summary>
        /// The argument is cast directly. Null sets SelectedItem to null, and an object of any
        /// other type throws InvalidCastException.
        /// </summary>
        public void SelectedItemChanged(object obj)
        {
            ChartMasterDetailResponseViewModel typedItem = (ChartMasterDetailResponseViewModel)obj;

            SelectedItem = typedItem;
        }
    }
}
