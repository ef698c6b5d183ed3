using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.PostFixtureAR.PFARViewPayments
{
    public class PFARViewPaymentsCollectionViewModel : BaseScrollCollection<PFARPaymentDetailsWrapper>
    {
        /// <summary>
        /// Owner callback, run whenever the selected items change; the tab passes a method that
        /// re-evaluates its commands.
        /// </summary>
        private Action _onSelected;

        /// <summary>
        /// Company filter and year flag from the tab; the page part is overwritten on each GetItems
        /// call.
        /// </summary>
        private PFARInvRequest _searchRequest;
        public PFARInvRequest SearchRequest
        {
            get { return _searchRequest; }
            set { Set(() => SearchRequest, ref _searchRequest, value); }
        }
        #region Constructor
        public PFARViewPaymentsCollectionViewModel(INavigationContext context, Action selectionChangeAction, PFARInvRequest searchRequest)
            : base(context)
        {
            _onSelected = selectionChangeAction;
            SearchRequest = searchRequest;
            AutoPage = true;
        }

        #endregion Constructor

        /// <summary>
        /// Empty result when there is no request or no company id; otherwise one page of payments
        /// with its totals.
        /// </summary>
        protected override async Task<ScrollResult<List<PFARPaymentDetailsWrapper>>> GetItems(PagedRequest request, CancellationToken token)
        {
            ScrollResult<List<PFARPaymentDetailsWrapper>> resultantData = ScrollResult<List<PFARPaymentDetailsWrapper>>.EmptyResult();

            // Requires PFARInvSearchRequest to be set whenever SearchRequest is set.
            if (SearchRequest != null && SearchRequest.PFARInvSearchRequest.CoyId != null)
            {
                SearchRequest.PagedRequest = request;

                // A cancelled fetch yields the empty result; other exceptions propagate to the
                // base class.
                try
                {
                    var data = await VMService.DataService.SSFinanceAPI.GetPFARPaymentPaged(SearchRequest, token);
                    if (data != null && data.Result != null)
                    {
                        List<PFARPaymentDetailsWrapper> vms = data.Result.Select(item => new PFARPaymentDetailsWrapper(item, NavigationContext)).ToList();

                        // Page count, record count, page size and page number are copied from the
                        // response for the base paging logic.
                        resultantData = new ScrollResult<List<PFARPaymentDetailsWrapper>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                    }
                }
                catch (OperationCanceledException)
                {
                    // do nothing 
                }
            }

            return resultantData;
        }

        /// <summary>
        /// Hooks the multi-selection change rather than the single item, so the callback fires as
        /// rows are added to or removed from the selection.
        /// </summary>
        protected override void OnSelectedItemsChanged(IEnumerable<PFARPaymentDetailsWrapper> items)
        {
            if (_onSelected != null)
            {
                _onSelected();
            }

            base.OnSelectedItemsChanged(items);
        }

        /// <summary>
        /// Clears the callback and the base selected item as well, so no row or owner is kept alive
        /// after the tab drops this list.
        /// </summary>
        public override void Cleanup()
        {
            if (_searchRequest != null)
            {
                _searchRequest = null;
            }

            AutoPage = false;
            _onSelected = null;
            _selectedItem = null;
            _searchRequest = null;
            base.Cleanup();
        }
    }
}
