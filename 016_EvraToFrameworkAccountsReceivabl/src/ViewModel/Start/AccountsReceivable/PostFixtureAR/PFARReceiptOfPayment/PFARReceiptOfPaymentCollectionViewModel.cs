/*
 * Serves a post-fixture receipt list one page at a time for a search request that the caller
 * builds and passes in. GetItems copies the base class's paging request onto that request, calls
 * the finance paged-receipt API and wraps each returned row for display. The paging totals from
 * the API go back to the base scroll collection. A caller-supplied callback runs on every
 * selection change, and Cleanup drops the request reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;


namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.PostFixtureAR.PFARReceiptOfPayment
{
    public class PFARReceiptOfPaymentCollectionViewModel : BaseScrollCollection<PFARReceiptDetailsWrapper>
    {
        private PFARInvRequest _searchRequest;
        public Action OnItemSelected { get; set; }
        public PFARInvRequest SearchRequest { get => _searchRequest; set => Set(() => SearchRequest, ref _searchRequest, value); }

        public PFARReceiptOfPaymentCollectionViewModel(INavigationContext context, Action selectionChangeAction, PFARInvRequest searchRequest)
            : base(context, false)
        {
            this.OnItemSelected = selectionChangeAction;
            SearchRequest = searchRequest;
            AutoPage = true;
        }
        protected override void OnSelectedItemChanged()
        {
            // The callback runs before the base handling, so the owner sees the new SelectedItem
            // before the base class reacts to it.
            if (OnItemSelected != null)
            {
                OnItemSelected();
            }
            base.OnSelectedItemChanged();
        }


        protected async override Task<ScrollResult<List<PFARReceiptDetailsWrapper>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // With no request or no company id, no call is made and an empty page is returned.
            if (this.SearchRequest != null && SearchRequest.PFARInvSearchRequest.CoyId != null)
            {
                // This writes onto the same object the caller passed in, so that object always
                // carries the most recently requested page.
                SearchRequest.PagedRequest = request;

                try
                {
                    // A cancelled call is swallowed by the catch below and ends in an empty result
                    // rather than an exception.
                    var data = await VMService.DataService.SSFinanceAPI.GetPFARReceiptPaged(SearchRequest, token);
                    if (data != null && data.Result != null)
                    {
                        var vms = data.Result.Select(item => new PFARReceiptDetailsWrapper(item, NavigationContext)).ToList();
                        // Paging figures are taken from the response as-is, so the base collection
                        // pages by the server's page size and totals.
                        return new ScrollResult<List<PFARReceiptDetailsWrapper>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                    }
                }
                catch (OperationCanceledException) { }
            }
            // Reached on a missing company id, a null response or Result, or a cancelled call.
            return ScrollResult<List<PFARReceiptDetailsWrapper>>.EmptyResult();
        }
        public override void Cleanup()
        {
            if (this._searchRequest != null)
            {
                this._searchRequest = null;
            }
            base.Cleanup();
        }

    }
}
