/*
 * Supplies paged complement-assumption rows for one budget header and rank category to a scrolling
 * list. The rows are read from the search header given at construction. GetItems builds a
 * MasterAssumptionRequest from that header's HeaderId and RankCategoryId and passes it with the
 * paging request to GetComplementAssumptionDetails. Each returned item is wrapped in a
 * ComplementAssumptionDetailViewModel, and the server's paging figures are passed through. The
 * collection owns the search header and cleans it up with itself.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.ManningPerVesselType
{
    public class ComplementAssumptionScrollCollection : BaseScrollCollection<ComplementAssumptionDetailViewModel>
    {
        private BudgetMaintainerHeaderDetailViewModel _searchData;
        public ComplementAssumptionScrollCollection(BudgetMaintainerHeaderDetailViewModel searchData, INavigationContext navigationContext) : base(navigationContext)
        {
            _searchData = searchData;
            AutoPage = true; //For large data sets set AutoPage to true to enable paging
        }
        protected override async Task<ScrollResult<List<ComplementAssumptionDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // When there is no search header or its HeaderId is null, no call is made and the
            // empty result is returned.
            if (_searchData != null && _searchData.HeaderId != null)
            {
                PagedResponse<List<ComplementAssumptionDetail>> searchResponse = new PagedResponse<List<ComplementAssumptionDetail>>();
                MasterAssumptionRequest masA = new MasterAssumptionRequest();
                masA.HeaderId = _searchData.HeaderId;
                masA.RankCategoryId = _searchData.RankCategoryId;
                try
                {                  
                    // On cancellation the pre-built empty response remains, so the result falls
                    // through to the empty result below.
                    searchResponse = await VMService.DataService.AccountsServiceCoreAPI
                .GetComplementAssumptionDetails(new CorePagedRequest<MasterAssumptionRequest>(request, masA), token);
                }
                catch(OperationCanceledException)
                {

                }
                finally
                {

                }

                // A page is returned only when the response holds at least one item. A null or
                // empty Result also gives the empty result.
                if (searchResponse != null && searchResponse.Result != null && searchResponse.Result.Any())
                {
                    return new ScrollResult<List<ComplementAssumptionDetailViewModel>>(
                        searchResponse.Result.Select(x => new ComplementAssumptionDetailViewModel(x, NavigationContext)).ToList(),
                        searchResponse.TotalPages, searchResponse.TotalRecords, searchResponse.PageSize, searchResponse.PageNumber);
                }
            }

            return ScrollResult<List<ComplementAssumptionDetailViewModel>>.EmptyResult();

        }

        public override void Cleanup()
        {
            if (_searchData != null)
            {
                // The search header passed to the constructor is cleaned up here, so the caller
                // should not use it after this collection is disposed.
                _searchData.Cleanup();
                _searchData = null;
            }
            base.Cleanup();
        }
    }
}
