/*
 * Loads invoice accrual consolidation details page by page from the finance service and wraps each
 * one in an editable row view model. Loading depends on SetInvoiceAccrualRequest, which stores the
 * search request and switches on automatic paging; without it, GetItems returns an empty result.
 * Each call writes the paging details into the stored request and marks the collection busy for
 * the length of the service call. Cleanup drops the request.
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
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class InvoiceAccuralConsCollectionViewModel : BaseScrollCollection<InvoiceAccrualConsWrapperViewModel>
    {
        private InvoiceAccrualConsRequest _searchRequest;

        public InvoiceAccuralConsCollectionViewModel(INavigationContext navigationContext) : base(navigationContext, false)
        {

        }
 
        protected override async Task<ScrollResult<List<InvoiceAccrualConsWrapperViewModel>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            if (_searchRequest != null)
            {
                // The stored request is changed in place, so the caller's object also carries the
                // latest page details.
                _searchRequest.PagedRequest = request;
                PagedResponse<List<InvoiceAccrualConsDetailResponse>> result = null;
                // The busy mark is removed in the finally block, so it is cleared after success,
                // cancellation or any exception.
                AddIsBusy();
                try
                {
                    result = await VMService.DataService.SSFinanceAPI.GetInvoiceAccrualsConsDetail(_searchRequest, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (result != null && result.Result != null && result.Result.Any())
                {
                    // Rows use the two-argument wrapper constructor, so each one starts marking
                    // dirty immediately.
                    var data = result.Result.Select(x => new InvoiceAccrualConsWrapperViewModel(x, NavigationContext)).ToList();
                    return new ScrollResult<List<InvoiceAccrualConsWrapperViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            return ScrollResult<List<InvoiceAccrualConsWrapperViewModel>>.EmptyResult();
        }

        public void SetInvoiceAccrualRequest(InvoiceAccrualConsRequest request)
        {
            _searchRequest = request;
            AutoPage = true;
        }

        public override void Cleanup()
        {
            _searchRequest = null;            
            base.Cleanup();
        }
    }
}
