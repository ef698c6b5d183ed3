/*
 * Pages through invoice view models for the current SearchRequest and turns on automatic paging
 * when built with a context and a callback. The base scroll collection asks GetItems for each
 * page. GetItems wraps the paging request and SearchRequest in one request to the accounts service
 * and wraps each returned invoice in a view model. Selecting an item runs the supplied callback
 * before the base handling. Cleanup drops the search request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.SubViewModels
{
    public class PFAgentCollectionViewModel : BaseScrollCollection<AccountsPayableInvoiceViewModel>
    {
        #region Fields
        private Action _onSelected;
        private AccountsPayableInvoiceRequest _searchRequest;
        #endregion

        #region Properties       
        public AccountsPayableInvoiceRequest SearchRequest
        {
            get => _searchRequest;
            set => Set(() => SearchRequest, ref _searchRequest, value);
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Parameterless constructor with a design-time context; it sets no callback and leaves
        /// AutoPage unchanged, so selection changes run only the base handling.
        /// </summary>
        public PFAgentCollectionViewModel() : base(global::EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), false) { }

        public PFAgentCollectionViewModel(INavigationContext context, Action selectionChangeAction) : base(context, false)
        {
            _onSelected = selectionChangeAction;
            AutoPage = true;
        }

        #endregion

        #region Methods
        /// <summary>
        /// Returns an empty result without calling the service when SearchRequest or its InputId is
        /// null; it also returns empty when the response or its Result is null or the call is
        /// cancelled, while any other exception propagates.
        /// </summary>
        protected override async Task<ScrollResult<List<AccountsPayableInvoiceViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if (SearchRequest != null && SearchRequest.InputId != null)
            {
                PagedResponse<List<AccountsPayableInvoice>> data = null;
                try
                {
                    data = await VMService.DataService.AccountsServiceCoreAPI.GetPFAgentOutstandingBalances(new CorePagedRequest<AccountsPayableInvoiceRequest>(request, SearchRequest), token);
                    if (data != null && data.Result != null)
                    {
                        List<AccountsPayableInvoiceViewModel> vms = data.Result.Select(item => new AccountsPayableInvoiceViewModel(item, NavigationContext)).ToList();
                        // The response's page count, record count, page size and page number are
                        // passed through unchanged alongside the mapped items.
                        return new ScrollResult<List<AccountsPayableInvoiceViewModel>>(vms.ToList(), data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                    }
                }
                catch (OperationCanceledException) { }
            }
            return ScrollResult<List<AccountsPayableInvoiceViewModel>>.EmptyResult();
        }
        protected override void OnSelectedItemChanged()
        {
            // The owner's callback runs before the base selection handling, so it runs before
            // anything the base does on a selection change.
            if (_onSelected != null)
                _onSelected();

            base.OnSelectedItemChanged();
        }

        public override void Cleanup()
        {
            // Clears the backing field directly, bypassing the SearchRequest setter, so no
            // property change is raised during cleanup.
            if (_searchRequest != null)
                _searchRequest = null;

            base.Cleanup();
        }
        #endregion
    }
}
