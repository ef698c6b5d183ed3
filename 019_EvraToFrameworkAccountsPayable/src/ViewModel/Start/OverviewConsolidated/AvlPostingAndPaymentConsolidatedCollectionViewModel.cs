/*
 * Pages consolidated posting-and-payment invoices from the finance API into a scrolling list of
 * PostingAndPaymentConsolidatedWrapper rows. The caller assigns Request, and the flag chosen at
 * construction is exposed as a bindable property. With AutoPage turned on, the base collection
 * calls GetItems for each page it loads.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.OverviewConsolidated
{
    public class AvlPostingAndPaymentConsolidatedCollectionViewModel
        : BaseScrollCollection<PostingAndPaymentConsolidatedWrapper>
    {
        #region Fields
        private bool _isAvailableForPostingList;
        /// <summary>
        /// Shared request object whose page number and size are overwritten by GetItems on every
        /// call, so they always hold the values of the last page fetched.
        /// </summary>
        private PostingAndPaymentInvoicesConsolidatedPagedRequest _request;
        #endregion

        #region Properties
        public bool IsAvailableForPostingList
        {
            get { return _isAvailableForPostingList; }
            set
            {
                this.Set(() => IsAvailableForPostingList, ref _isAvailableForPostingList, value);
            }
        }

        public PostingAndPaymentInvoicesConsolidatedPagedRequest Request
        {
            get { return _request; }
            set
            {
                this.Set(() => Request, ref _request, value);
            }
        }
        #endregion

        public AvlPostingAndPaymentConsolidatedCollectionViewModel(INavigationContext context, bool isAvailableForPostingList)
            : base(context, false)
        {
            IsAvailableForPostingList = isAvailableForPostingList;
            this.AutoPage = true;
        }

        /// <summary>
        /// The Request property is sent, with its paging values taken from the base's PagedRequest,
        /// so the base decides which page is fetched.
        /// </summary>
        protected override async Task<ScrollResult<List<PostingAndPaymentConsolidatedWrapper>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // With no request or a blank accounting company id, an empty page is returned and the
            // service is not called.
            if (Request != null && !string.IsNullOrWhiteSpace(Request.AccountingCompanyId))
            {
                if (request != null)
                {
                    // These assignments change the Request object the caller assigned, not a copy
                    // of it.
                    Request.PagedRequest.PageNumber = request.PageNumber;
                    Request.PagedRequest.PageSize = request.PageSize;
                }
                PagedResponse<List<PostingAndPaymentInvoicesConsolidatedPagedResponse>> data =
                            await VMService.DataService.SSFinanceAPI.GetPostingAndPaymentInvoicesConsolidatedPaged(Request, token);

                // A null response or a null result also falls through to the empty page. Otherwise
                // each returned item is wrapped with this collection's navigation context, and the
                // server's paging totals are passed on unchanged.
                if (data != null && data.Result != null)
                {
                    IEnumerable<PostingAndPaymentConsolidatedWrapper> vms =
                    data.Result.Select(item => new PostingAndPaymentConsolidatedWrapper(item, this.NavigationContext));
                    return new ScrollResult<List<PostingAndPaymentConsolidatedWrapper>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }
            return ScrollResult<List<PostingAndPaymentConsolidatedWrapper>>.EmptyResult();
        }
    }
}
