/*
 * Paged, auto-paging list of supplier order line quote details for one order. SetOrderNumber must
 * be called first with the accounting company and order number, and until both are non-blank
 * GetItems returns an empty result without calling the service. Once both are set, each page
 * request is wrapped with the order filter and sent to the purchasing data service. Every returned
 * line is wrapped in a SupplierOrderLineQuoteDetailViewModel inside a scroll item, and the paging
 * totals are copied from the response.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model.Common;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class SupplierOrderLineQuoteDetailCollection : BaseScrollCollection<BaseScrollItem<SupplierOrderLineQuoteDetailViewModel>>
    {
        private string _accoutingCompanyId;
        private string _orderNumber;
        public SupplierOrderLineQuoteDetailCollection(INavigationContext navigationContext)
            : base(navigationContext)
        {
            AutoPage = true;
        }
        /// <summary>
        /// Only stores the two keys and does not start a load itself, so the caller must trigger a
        /// fresh load for the new order to appear.
        /// </summary>
        public void SetOrderNumber(string accountingCompanyId, string orderNumber)
        {
            _accoutingCompanyId = accountingCompanyId;
            _orderNumber = orderNumber;
        }
        protected override async Task<ScrollResult<List<BaseScrollItem<SupplierOrderLineQuoteDetailViewModel>>>> GetItems(PagedRequest pageRequest, CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_accoutingCompanyId) && !string.IsNullOrWhiteSpace(_orderNumber))
            {
                EvraTo.DataServices.Shared.PagedResponse<List<EvraTo.DataServices.Shared.Contracts.Purchasing.SupplierOrderLineQuoteDetail>> searchResponse = null;
                AddIsBusy();
                try
                {
                    var request = new GetSupplierOrderLineListRequest { AccountingCompanyId = _accoutingCompanyId, OrderNumber = _orderNumber };
                    var corePagedRequest = new CorePagedRequest<GetSupplierOrderLineListRequest>(pageRequest, request);
                    searchResponse = await VMService.DataService.PurchasingDataserviceAPI.GetSupplierOrderLineList(corePagedRequest, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
                // A cancelled request leaves searchResponse null, and an empty Result also falls
                // through here, so both cases return the empty result instead of an empty page
                // that carries totals.
                if (searchResponse != null && searchResponse.Result != null && searchResponse.Result.Any())
                {
                    List<BaseScrollItem<SupplierOrderLineQuoteDetailViewModel>> supplierOrderLines = (from x in searchResponse.Result select new BaseScrollItem<SupplierOrderLineQuoteDetailViewModel>(new SupplierOrderLineQuoteDetailViewModel(x, NavigationContext))).ToList();

                    return new ScrollResult<List<BaseScrollItem<SupplierOrderLineQuoteDetailViewModel>>>(supplierOrderLines, searchResponse.TotalPages, searchResponse.TotalRecords, searchResponse.PageSize, searchResponse.PageNumber);
                }
            }
            return ScrollResult<List<BaseScrollItem<SupplierOrderLineQuoteDetailViewModel>>>.EmptyResult();
        }
    }
}
