/*
 * Loads invoices for accrual page by page from the accounts service into view models for a
 * scrolling list, filtered by a source-type search request. Nothing is fetched until
 * SetInvoiceAccrualRequest stores a request and switches on automatic paging; until then, each
 * GetItems call returns an empty result. Each call sends the base collection's paging details
 * together with the stored criteria, and Cleanup drops the criteria.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class InvoiceAccrualsBaseScrollCollection : BaseScrollCollection<AccrualInvoiceDetailViewModel> 
    {
        private AccSourceTypeSearchRequest _sourceTypeSearchRequest;

        public InvoiceAccrualsBaseScrollCollection(INavigationContext navigationContext) : base(navigationContext, false)
        {

        }

        public void SetInvoiceAccrualRequest(AccSourceTypeSearchRequest request)
        {
            _sourceTypeSearchRequest = request;
            // Automatic paging is switched on only here, not in the constructor.
            AutoPage = true;
        }

        protected override async Task<ScrollResult<List<AccrualInvoiceDetailViewModel>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            if (_sourceTypeSearchRequest != null)
            {
                PagedResponse<List<AccrualInvoiceDetail>> result = null;

                // A cancelled call is swallowed and leads to the empty result below.
                try
                {
                    // Paging details and search criteria travel together in one CorePagedRequest,
                    // so the stored request itself is not modified.
                    result = await VMService.DataService.AccountsServiceCoreAPI.GetInvoiceListForAccruals(new CorePagedRequest<AccSourceTypeSearchRequest>(request, _sourceTypeSearchRequest), token);
                }
                catch (OperationCanceledException) { }

                if (result != null && result.Result != null && result.Result.Any())
                {
                    var data = result.Result.Select(x => new AccrualInvoiceDetailViewModel(x, NavigationContext)).ToList();
                    return new ScrollResult<List<AccrualInvoiceDetailViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            return ScrollResult<List<AccrualInvoiceDetailViewModel>>.EmptyResult();
        }
        public override void Cleanup()
        {
            _sourceTypeSearchRequest = null;
            base.Cleanup();
        }
    }
}
