/*
 * Fetches budget summary rows a page at a time from the accounts service and wraps each
 * BudgetSummaryDetail in a BudgetSummaryDetailViewModel. The constructor creates one
 * CopyBudgetRequest and SetFilters fills it. Every GetItems call sends that same object alongside
 * the page request, so filters changed later apply to the next page fetched. Cleanup nulls the
 * request, so neither SetFilters nor GetItems may run after it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Contracts.Custom.Budget;
using System.Linq;

namespace EvraTo.Framework.Budget.ViewModel.Data
{
    public class BudgetSummaryDetailCollectionViewModel : BaseScrollCollection<BudgetSummaryDetailViewModel>
    {
        #region Private Members

        /// <summary>
        /// Shared filter payload reused by every page request; it is null only after Cleanup.
        /// </summary>
        private CopyBudgetRequest _userRequest;

        #endregion

        #region Constructor

        public BudgetSummaryDetailCollectionViewModel(INavigationContext navigationContext) : base(navigationContext, false)
        {
            _userRequest = new CopyBudgetRequest();
            AutoPage = true;
        }

        #endregion

        #region Public Methods

        public void SetFilters(string budgetOptionId, BudgetNodeType budgetNodeType, string viewIdIncluded, string viewIdExcluded, bool isFetchAdditionalData, bool isFetchCrewAsPerBudgetChart)
        {
            _userRequest.BudgetOptionID = budgetOptionId;
            // The node type is sent as an integer, so the enum's key value must be a numeric
            // string; int.Parse throws FormatException otherwise.
            _userRequest.NodeType = int.Parse(budgetNodeType.GetKeyValue());
            _userRequest.ViewIdIncluded = viewIdIncluded;
            _userRequest.ViewIdExcluded = viewIdExcluded;
            _userRequest.IsFetchAdditionalData = isFetchAdditionalData;
            _userRequest.IsFetchCrewAsPerBudgetChart = isFetchCrewAsPerBudgetChart;
        }
        #endregion

        #region Protected Methods

        protected override async Task<ScrollResult<List<BudgetSummaryDetailViewModel>>> GetItems(PagedRequest pageRequest, CancellationToken token)
        {
            PagedResponse<List<BudgetSummaryDetail>> searchResponse = null;

            // A cancelled fetch is swallowed, which leaves searchResponse null, so the method
            // returns an empty result instead of throwing.
            try
            {
                searchResponse = await VMService.DataService
                    .AccountsServiceCoreAPI
                    .GetBudgetSummaryWithHierarchy(new CorePagedRequest<CopyBudgetRequest>(pageRequest, _userRequest), token);
            }
            catch (OperationCanceledException)
            { }

            // A null response, a null Result list or an empty one all end in EmptyResult;
            // otherwise the paging totals are copied straight from the response.
            if (searchResponse != null && searchResponse.Result != null && searchResponse.Result.Any())
                return new ScrollResult<List<BudgetSummaryDetailViewModel>>(searchResponse.Result.Select(x => new BudgetSummaryDetailViewModel(x, NavigationContext)).ToList(), searchResponse.TotalPages, searchResponse.TotalRecords, searchResponse.PageSize, searchResponse.PageNumber);

            return ScrollResult<List<BudgetSummaryDetailViewModel>>.EmptyResult();
        }
        #endregion

        #region Clean up

        public override void Cleanup()
        {
            if (_userRequest != null)
            {
                _userRequest = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
