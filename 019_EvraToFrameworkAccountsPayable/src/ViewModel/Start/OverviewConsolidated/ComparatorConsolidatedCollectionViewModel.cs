/*
 * Supplies a self-paging scroll list of comparator invoice rows from
 * SSFinanceAPI.GetComparatorInvoicesConsolidatedPaged. SearchRequest holds the filters, and
 * GetItems writes the requested page into it before the call. Each returned row is wrapped first
 * in ComparatorInvoicesConsolidatedPagedResponseViewModel and then in BaseScrollItem. Cleanup
 * drops the search before the base cleanup runs.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel.Data.FinanceOverview;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Services;
using System;
using Telerik.Windows.Controls;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using Telerik.Windows.Data;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.OverviewConsolidated
{
    public class ComparatorConsolidatedCollectionViewModel : BaseScrollCollection<BaseScrollItem<ComparatorInvoicesConsolidatedPagedResponseViewModel>>
    {
        private ComparatorInvoicesConsolidatedPagedRequest _searchRequest;

        public ComparatorInvoicesConsolidatedPagedRequest SearchRequest
        {
            get { return _searchRequest; }
            set => Set(() => SearchRequest, ref _searchRequest, value);
        }

        /// <summary>
        /// No navigation context reaches the base here, and AutoPage is switched on at
        /// construction.
        /// </summary>
        public ComparatorConsolidatedCollectionViewModel() : base(false) { AutoPage = true; }

        /// <summary>
        /// The paging argument sets the page on SearchRequest, which carries the filters, and with
        /// no SearchRequest nothing is fetched.
        /// </summary>
        protected override async Task<ScrollResult<List<BaseScrollItem<ComparatorInvoicesConsolidatedPagedResponseViewModel>>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (SearchRequest != null)
            {
                PagedResponse<List<ComparatorInvoicesConsolidatedPagedResponse>> data = null;
                // The page is written onto the SearchRequest object itself, so any holder of that
                // same reference sees the page number and size change too.
                SearchRequest.PagedRequest.PageNumber = request.PageNumber;
                SearchRequest.PagedRequest.PageSize = request.PageSize;

                // A cancelled call leaves data null, which ends in EmptyResult rather than an
                // exception.
                try
                {
                    data = await VMService.DataService.SSFinanceAPI.GetComparatorInvoicesConsolidatedPaged(SearchRequest, token);
                }
                catch (OperationCanceledException) { }

                // Unlike a missing response, an empty Result list still produces a ScrollResult
                // that carries the server's totals and page values.
                if (data != null && data.Result != null)
                {
                    var vms = data.Result.Select(x => new BaseScrollItem<ComparatorInvoicesConsolidatedPagedResponseViewModel>(new ComparatorInvoicesConsolidatedPagedResponseViewModel(x, NavigationContext))).ToList();
                    return new ScrollResult<List<BaseScrollItem<ComparatorInvoicesConsolidatedPagedResponseViewModel>>>(vms, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }

                return ScrollResult<List<BaseScrollItem<ComparatorInvoicesConsolidatedPagedResponseViewModel>>>.EmptyResult();
            }
            // Reached only when SearchRequest is null.
            return ScrollResult<List<BaseScrollItem<ComparatorInvoicesConsolidatedPagedResponseViewModel>>>.EmptyResult();

        }

        public override void Cleanup()
        {
            if (SearchRequest != null)
            {
                // Assigning through the property raises a change notification for SearchRequest
                // before the base cleanup runs.
                SearchRequest = null;
            }

            base.Cleanup();
        }
    }
}
