/*
 * Loads HFM general ledger transactions page by page from the finance service into view models for
 * a scrolling list. It also reports the user's selection to whoever assigns
 * RaiseSelectedItemsChanged. GetItems attaches the base collection's paging details to the stored
 * request, creating an empty request if none was set, and always asks for pages of 1000 rows.
 * SetRequest replaces the filter used by later loads, and Cleanup drops the callback before base
 * cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class HfmGlScrollCollectionViewModel : BaseScrollCollection<HfmGLTransactionsResponseViewModel>
    {
        
        private HfmFinancialDataPagedRequest _request;

        /// <summary>
        /// Called with the newly selected row, and stays unassigned unless an owner sets it.
        /// </summary>
        public Action<HfmGLTransactionsResponseViewModel> RaiseSelectedItemsChanged;

        public HfmGlScrollCollectionViewModel(INavigationContext context) : base(context, false)
        {
            AutoPage = true;
        }

        protected async override Task<ScrollResult<List<HfmGLTransactionsResponseViewModel>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            EvraTo.DataServices.Shared.PagedResponse<List<EvraTo.Contracts.Custom.Accounts.HfmGLTransactionsResponse>> result = null;
            if (_request == null)
            {
                _request = new HfmFinancialDataPagedRequest();
            }
            _request.PagedRequest = request;
            if (_request != null)
            {
                // Overrides whatever page size the base asked for, so every service call requests
                // 1000 rows.
                request.PageSize = 1000;
                try
                {
                    result = await VMService.DataService.SSFinanceAPI.GetHfmGlTransactionsList(_request, token);
                }
                catch (OperationCanceledException) { }
            }
            if (result != null && result.Result != null && result.Result.Any())
            {
                var data = result.Result.Select(x => new HfmGLTransactionsResponseViewModel(x, NavigationContext, false)).ToList();
                return new ScrollResult<List<HfmGLTransactionsResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            return ScrollResult<List<HfmGLTransactionsResponseViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            // Only a non-null selection is forwarded, so clearing the selection raises nothing.
            if (SelectedItem != null)
            {
                if (RaiseSelectedItemsChanged != null)
                {
                    RaiseSelectedItemsChanged(SelectedItem);
                }
            }
        }

        public void SetRequest(HfmFinancialDataPagedRequest request)
        {
            _request = request;
        }

        public override void Cleanup()
        {
            // Clearing the callback means the collection no longer holds a reference to its
            // subscriber.
            RaiseSelectedItemsChanged = null;
            base.Cleanup();
        }
    }
}
