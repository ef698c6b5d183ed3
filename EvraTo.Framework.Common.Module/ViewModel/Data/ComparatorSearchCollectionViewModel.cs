/*
 * Fetches comparator invoices one page at a time from the accounts service for the current
 * SearchRequest, and wraps each invoice in a response view model inside a scroll item. The base
 * scroll collection calls GetItems with the page to load, and AutoPage lets it ask for further
 * pages itself. Once Cleanup clears SearchRequest, later calls return the empty result.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// Auto-paging scroll list of the comparator invoices that the SearchRequest selects.
    /// </summary>
    public class ComparatorSearchCollectionViewModel : BaseScrollCollection<BaseScrollItem<ComparatorInvoiceSearchResponseViewModel>>
    {
        private InvoiceSearchRequest _searchRequest;

        public InvoiceSearchRequest SearchRequest
        {
            get => _searchRequest;
            set => Set(() => SearchRequest, ref _searchRequest, value);
        }

        public ComparatorSearchCollectionViewModel()
            : base(false)
        {
            // Lets the base collection request the next page on its own, not only when a load is
            // asked for.
            AutoPage = true;
        }

        /// <summary>
        /// Empty until SearchRequest is set.
        /// </summary>
        protected override async Task<ScrollResult<List<BaseScrollItem<ComparatorInvoiceSearchResponseViewModel>>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // A missing page request or a missing search request skips the call and falls through
            // to the empty result.
            if (request != null && SearchRequest != null)
            {
                EvraTo.DataServices.Shared.PagedResponse<List<EvraTo.DataServices.Shared.Contracts.Accounts.ComparatorInvoiceSearchResponse>> data = null;
                try
                {
                    // A cancelled call is swallowed and leaves data null, so a superseded load
                    // yields the empty result rather than an exception.
                    data = await VMService.DataService.AccountsServiceCoreAPI.GetComparatorInvoiceSearchList(new CorePagedRequest<InvoiceSearchRequest>(request, SearchRequest), token);
                }
                catch (System.OperationCanceledException)
                {
                }
                if (data != null && data.Result != null)
                {
                    var vms = data.Result.Select(x => new BaseScrollItem<ComparatorInvoiceSearchResponseViewModel>(new ComparatorInvoiceSearchResponseViewModel(x, NavigationContext))).ToList();
                    // The paging numbers go back as the service reports them, so the base
                    // collection knows how many pages remain.
                    return new ScrollResult<List<BaseScrollItem<ComparatorInvoiceSearchResponseViewModel>>>(vms, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }
            return ScrollResult<List<BaseScrollItem<ComparatorInvoiceSearchResponseViewModel>>>.EmptyResult();
        }

        public override void Cleanup()
        {
            SearchRequest = null;
            base.Cleanup();
        }
    }
}
