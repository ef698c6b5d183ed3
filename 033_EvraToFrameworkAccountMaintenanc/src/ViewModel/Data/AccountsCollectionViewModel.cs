/*
 * Loads account master records a page at a time for a scrolling list, with AutoPage turned on.
 * Each fetch copies the current SearchRequest filters into a finance request together with the
 * paging request, then wraps every returned record with the navigation context and the table
 * attribute definitions. A cancelled or empty fetch yields an empty page. Selection changes are
 * passed to two owner callbacks after the base handling.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class AccountsCollectionViewModel : BaseScrollCollection<AccountMasterResponseWrapperViewModel>
    {
        #region Private Variables

        /// <summary>
        /// Attribute definitions handed to every wrapper this collection creates. They are shared
        /// by reference, not copied per item.
        /// </summary>
        private List<TableAttribute> _attributeDefinitions;
        private AccountMasterRequest _searchRequest;
        private Action _onselectionChange;
        private Action _onAccountSelected;

        #endregion

        #region Public Properties

        /// <summary>
        /// Filter values the owner edits before a reload. Each fetch reads them at call time, so
        /// changes take effect on the next page requested.
        /// </summary>
        public AccountMasterRequest SearchRequest
        {
            get { return _searchRequest; }
            set
            {
                Set(() => SearchRequest, ref _searchRequest, value);
            }
        }

        #endregion

        #region Constructors    

        public AccountsCollectionViewModel(INavigationContext context, Action onselectionChange, Action onAccountSelected, List<TableAttribute> tableAttributes)
            : base(context)
        {
            SearchRequest = new AccountMasterRequest();
            _onselectionChange = onselectionChange;
            _onAccountSelected = onAccountSelected;
            _attributeDefinitions = tableAttributes;
            AutoPage = true;
        }

        #endregion

        #region Methods      

        protected override async Task<ScrollResult<List<AccountMasterResponseWrapperViewModel>>> GetItems(PagedRequest pagedRequest, CancellationToken token)
        {
            PagedResponse<List<AccountMasterReposonse>> result = null;
            try
            {
                Framework.Common.Model.Finance.AccountMasterRequest accMasterRequest = new Framework.Common.Model.Finance.AccountMasterRequest()
                {
                    AccountCode = SearchRequest.AccountCode,
                    AccountingCompanyId = SearchRequest.AccountingCompanyId,
                    ChartDetailAccType = SearchRequest.ChartDetailAccType,
                    ChartType = SearchRequest.ChartType,
                    VesselChartType = SearchRequest.VesselChartType,
                    Description = SearchRequest.Description,
                    PostingSummaryType = SearchRequest.PostingSummaryType,
                    SearchText = SearchRequest.SearchText,
                    PagedRequest = pagedRequest
                };
                // A cancellation leaves result null, which falls through to the empty page below.
                // Other exceptions propagate to the caller.
                result = await VMService.DataService.SSFinanceAPI.GetAccMaster(accMasterRequest, token);
            }
            catch (OperationCanceledException)
            { }

            // An empty result list is treated the same as a null response, giving an empty
            // ScrollResult instead of a page with no items.
            if (result != null && result.Result != null && result.Result.Any())
            {
                var accountList = result.Result.Select
                (x => new AccountMasterResponseWrapperViewModel(x, NavigationContext, _attributeDefinitions)).ToList();

                // Paging totals come straight from the service response, so the scroll base trusts
                // its page number and counts.
                return new ScrollResult<List<AccountMasterResponseWrapperViewModel>>(accountList, result.TotalPages,
                                                                                     result.TotalRecords, result.PageSize, result.PageNumber);
            }
            return ScrollResult<List<AccountMasterResponseWrapperViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemsChanged(IEnumerable<AccountMasterResponseWrapperViewModel> items)
        {
            base.OnSelectedItemsChanged(items);
            // The account-selected callback runs before the general selection callback, and both
            // run after the base has recorded the new selection.
            _onAccountSelected?.Invoke();
            _onselectionChange?.Invoke();
        }

        #endregion

        #region Cleanup

        public override void Cleanup()
        {
            if (_attributeDefinitions != null)
            {
                _attributeDefinitions = null;
            }
            // SearchRequest is cleared through the property setter, so a fetch after Cleanup would
            // fail when GetItems reads SearchRequest.AccountCode.
            if (SearchRequest != null)
            {
                SearchRequest = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
