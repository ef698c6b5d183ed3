/*
 * Supplies pages of consolidated purchase-order accrual rows to a scrolling list.
 * SetInvoiceAccrualRequest stores the search request and turns AutoPage on. GetItems, the override
 * the base collection calls for each page, then copies the page request into that stored search,
 * asks the finance API for that page and wraps each returned row in a view model with the
 * navigation context. With no stored search, a cancelled call or an empty page, it returns an
 * empty result.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    public class PurchaseOrderAccrualsConsolidatedCollection : BaseScrollCollection<PurchOrdAccrualConsolidatedResViewModel>
    {
        private InvoiceAccrualConsRequest _searchRequest;

        public PurchaseOrderAccrualsConsolidatedCollection(INavigationContext navigationContext) : base(navigationContext, false)
        {
        }

        protected override async Task<ScrollResult<List<PurchOrdAccrualConsolidatedResViewModel>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            if (_searchRequest != null)
            {
                PagedResponse<List<PurchOrdAccrualConsolidatedRes>> result = null;

                // The stored request is the caller's own object, so this overwrites its
                // PagedRequest on every page.
                _searchRequest.PagedRequest = request;

                try
                {
                    result = await VMService.DataService.SSFinanceAPI.GetOrderListForAccrualConsolidatedProcess(_searchRequest, token);
                }
                catch (OperationCanceledException) { }
                // A cancelled call leaves result null and ends in the empty result below; any
                // other exception goes to the caller.
                if (result != null && result.Result != null && result.Result.Any())
                {
                    var purchaseOrderList = result.Result.Select(x => new PurchOrdAccrualConsolidatedResViewModel(x, NavigationContext)).ToList();
                    return new ScrollResult<List<PurchOrdAccrualConsolidatedResViewModel>>(purchaseOrderList, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }

            return ScrollResult<List<PurchOrdAccrualConsolidatedResViewModel>>.EmptyResult();
        }

        public void SetInvoiceAccrualRequest(InvoiceAccrualConsRequest request)
        {
            _searchRequest = request;
            AutoPage = true;
        }

    }
}
