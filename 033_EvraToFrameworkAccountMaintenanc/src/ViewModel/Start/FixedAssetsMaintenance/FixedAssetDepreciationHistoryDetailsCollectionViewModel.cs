/*
 * Fetches depreciation history one page at a time for a scrolling list. A caller first sets the
 * search request with SetSearchParameter. The base collection then calls GetItems for each page.
 * GetItems sends the page request together with that search request to the accounts service and
 * wraps every returned record in a row view model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Controls;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance
{
    public class FixedAssetDepreciationHistoryDetailsCollectionViewModel : BaseScrollCollection<FixedAssetDepreciationHistoryDetailsViewModel>
    {
        /// <summary>
        /// Set by SetSearchParameter and read on every page fetch, so it has to be set before the
        /// first page is requested; Cleanup clears it.
        /// </summary>
        public FixedAssetCommitRequest _searchRequest;

        public FixedAssetDepreciationHistoryDetailsCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext, false)
        {
            AutoPage = true;
        }

        public void SetSearchParameter(FixedAssetCommitRequest searchRequest)
        {
            _searchRequest = searchRequest;
        }
        protected override async Task<ScrollResult<List<FixedAssetDepreciationHistoryDetailsViewModel>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            PagedResponse<List<FixedAssetDepreciationHistoryDetails>> result = await VMService.DataService.AccountsServiceCoreAPI.GetFixedAssetDepreciationHistory(new Framework.Common.Model.Common.CorePagedRequest<FixedAssetCommitRequest>(request, _searchRequest), token);
            // A null response, a null result or zero records all yield the empty result instead of
            // a page.
            if (result != null && result.Result != null && result.Result.Any())
            {
                List<FixedAssetDepreciationHistoryDetailsViewModel> commitList = result.Result.Select(x => new FixedAssetDepreciationHistoryDetailsViewModel(x, NavigationContext)).ToList();

                // The paging totals come straight from the service response, so the base
                // collection pages by the server's counts rather than by the number of rows mapped
                // here.
                return new ScrollResult<List<FixedAssetDepreciationHistoryDetailsViewModel>>(commitList,
                                                                                                    result.TotalPages,
                                                                                                    result.TotalRecords,
                                                                                                    result.PageSize,
                                                                                                    result.PageNumber);
            }
            return ScrollResult<List<FixedAssetDepreciationHistoryDetailsViewModel>>.EmptyResult();
        }

        public override void Cleanup()
        {
            _searchRequest = null;

            base.Cleanup();
        }
    }
}
