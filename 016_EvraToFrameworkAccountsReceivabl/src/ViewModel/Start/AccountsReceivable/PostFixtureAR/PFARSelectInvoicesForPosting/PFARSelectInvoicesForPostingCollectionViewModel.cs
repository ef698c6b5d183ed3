/*
 * Shows an auto-paging list of invoice rows for one company, fetched a page at a time from the
 * finance API through the search request passed in by the owner. Before each fetch the requested
 * page is written into that shared request, and the response is wrapped into rows together with
 * the paging totals. Each single-item selection change runs the owner's callback before the base
 * handling. Cleanup drops the request and callback and turns auto paging off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.DataServices.Shared.Contracts;
using System.Windows;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.PostFixtureAR.PFARSelectInvoicesForPosting
{
    public class PFARSelectInvoicesForPostingCollectionViewModel: BaseScrollCollection<PFARInvDetailsWrapper>
    {
        /// <summary>
        /// Owner callback run on every single-item selection change; Cleanup nulls it so the
        /// collection stops calling into its owner.
        /// </summary>
        private Action _action;

        /// <summary>
        /// Holds the company filter plus the current page; GetItems rewrites its paging part on
        /// every fetch.
        /// </summary>
        private PFARInvRequest _searchRequest;
        public PFARInvRequest SearchRequest
        {
            get { return _searchRequest; }
            set { Set(() => SearchRequest, ref _searchRequest, value); }
        }
        #region Constructor
        public PFARSelectInvoicesForPostingCollectionViewModel(INavigationContext context, PFARInvRequest searchRequest, Action action)
            : base(context)
        {
            SearchRequest = searchRequest;
            // Turns on the base class's automatic paging, which Cleanup switches off again.
            AutoPage = true;
            _action = action;
        }
        #endregion Constructor

        /// <summary>
        /// Returns an empty result unless a request with a company id exists, so nothing is fetched
        /// before a company is set; otherwise returns the wrapped page and its paging totals.
        /// </summary>
        protected override async Task<ScrollResult<List<PFARInvDetailsWrapper>>> GetItems(PagedRequest request, CancellationToken token)
        {
            ScrollResult<List<PFARInvDetailsWrapper>> resultantData = ScrollResult<List<PFARInvDetailsWrapper>>.EmptyResult();

            // Assumes PFARInvSearchRequest is set whenever SearchRequest is; a null inner request
            // would throw here.
            if (SearchRequest != null && SearchRequest.PFARInvSearchRequest.CoyId != null)
            {
                // The API receives the filter and the requested page together in this one object.
                SearchRequest.PagedRequest = request;

                // Only cancellation is swallowed, leaving the empty result; any other exception
                // reaches the caller.
                try
                {
                    var data = await VMService.DataService.SSFinanceAPI.GetPFARInvPaged(SearchRequest, token);
                    if (data != null && data.Result != null)
                    {
                        List<PFARInvDetailsWrapper> vms = data.Result.Select(item => new PFARInvDetailsWrapper(item, NavigationContext)).ToList();

                        // Paging totals come from the response, so the base collection knows how
                        // many pages remain.
                        resultantData = new ScrollResult<List<PFARInvDetailsWrapper>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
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
        /// The owner is notified first, then the base class updates its own selection state.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            if (_action != null)
            {
                _action();
            }

            base.OnSelectedItemChanged();
        }

        public override void Cleanup()
        {
            if (_searchRequest != null)
            {
                _searchRequest = null;
            }

            _action = null;
            AutoPage = false;
            base.Cleanup();
        }
    }
}
