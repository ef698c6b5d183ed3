/*
 * Supplies pages of unrecorded fixed assets to a scrolling list, picking a ledger query or a
 * chart-header query from the flags given at construction. Callers must set AccountingCompanyId,
 * ChartHeaderId and SearchRequest before paging; until all three are present, each page comes back
 * empty. Every returned record is wrapped in an UnrecordedAssetsResponseViewModel carrying the
 * company id. Selection changes are passed on to the callback supplied at construction, and
 * Cleanup drops that callback and the search request.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance
{
    public class UnrecordedAssetsScrollCollectionViewModel : BaseScrollCollection<UnrecordedAssetsResponseViewModel>
    {
        private Action _onSelectionChanged;
        public UnrecordedAssetsRequest SearchRequest;
        public string AccountingCompanyId;
        public string ChartHeaderId;
        public bool _isForLedger;
        public bool _isForVessel;

        private bool _isForGRNIVoucher;
        /// <summary>
        /// Read on every ledger fetch, so a change takes effect from the next page requested.
        /// </summary>
        public bool IsForGRNIVoucher
        {
            get
            {
                return _isForGRNIVoucher;
            }

            set
            {
                Set(() => IsForGRNIVoucher, ref _isForGRNIVoucher, value);
            }
        }
        public UnrecordedAssetsScrollCollectionViewModel(INavigationContext navigationContext, Action onSelectionChanged, bool isForLedger, bool isForVessel)
            : base(navigationContext)
        {
            _onSelectionChanged = onSelectionChanged;
            _isForLedger = isForLedger;
            _isForVessel = isForVessel;
            AutoPage = true;
        }

        protected async override Task<ScrollResult<List<UnrecordedAssetsResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // ChartHeaderId is required here even on the ledger path, which does not send it.
            if (!string.IsNullOrWhiteSpace(AccountingCompanyId) && !string.IsNullOrWhiteSpace(ChartHeaderId) && SearchRequest != null)
            {
                PagedResponse<List<UnrecordedAssetsResponse>> result;
                if (_isForLedger)
                {
                    // Text fields are trimmed and empty ones become null, so " 4010 " is sent as
                    // "4010". A whitespace-only value such as "  " passes the IsNullOrEmpty check
                    // and is sent as an empty string.
                    var dataRequest = new UnrecordedAssetsLedgerRequest()
                    {
                        CoyId = AccountingCompanyId,
                        AccountId = !string.IsNullOrEmpty(SearchRequest.AccountId) ? SearchRequest.AccountId.Trim() : null,
                        VoucherId = !string.IsNullOrEmpty(SearchRequest.VoucherId) ? SearchRequest.VoucherId.Trim() : null,
                        Text = !string.IsNullOrEmpty(SearchRequest.Text) ? SearchRequest.Text.Trim() : null,
                        GltId = SearchRequest.GltId,
                        IsFetchExcludedAsset = SearchRequest.IsFetchExcludedAsset,
                        IsForGRNIVoucher = IsForGRNIVoucher,
                        SupplierId = !string.IsNullOrEmpty(SearchRequest.Supplier) ? SearchRequest.Supplier.Trim() : null
                    };
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetUnrecordedAssetsForLedgerPaged(new CorePagedRequest<UnrecordedAssetsLedgerRequest>(request, dataRequest), token);
                }
                else
                {
                    if (_isForVessel)
                    {
                        if (SearchRequest != null)
                        {
                            // This sets the flag on the shared SearchRequest object, so it stays
                            // true for later pages and for anyone else holding the same request.
                            SearchRequest.IsSearchLineCoyId = true;
                        }
                    }
                    // Unlike the ledger path, the search request is passed through whole, without
                    // trimming.
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetUnrecordedAssetsPaged(new CorePagedRequest<GetUnrecordedAssetsPagedRequest>(request, new GetUnrecordedAssetsPagedRequest()
                    {
                        CoyId = AccountingCompanyId,
                        ChartHeaderId = ChartHeaderId,
                        AssetsRequest = SearchRequest
                    }), token);

                }

                // A null response, null result or empty list falls through to the empty result
                // below.
                if (result != null && result.Result != null && result.Result.Any())
                {
                    List<UnrecordedAssetsResponseViewModel> assetsList = result.Result.Select(x => new UnrecordedAssetsResponseViewModel(x, NavigationContext, false, AccountingCompanyId)).ToList();
                    // Paging totals are copied from the server response, not counted from the
                    // list.
                    return new ScrollResult<List<UnrecordedAssetsResponseViewModel>>(assetsList, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            return ScrollResult<List<UnrecordedAssetsResponseViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            // The callback is null after Cleanup, so selection changes are then ignored.
            if (_onSelectionChanged != null)
            {
                _onSelectionChanged();
            }
        }

        public override void Cleanup()
        {
            // Once cleared, GetItems fails its guard and returns only empty pages.
            SearchRequest = null;
            _onSelectionChanged = null;
            base.Cleanup();
        }
    }
}
