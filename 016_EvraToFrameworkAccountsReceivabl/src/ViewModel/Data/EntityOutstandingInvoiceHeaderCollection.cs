/*
 * Loads outstanding invoice headers page by page for the stored request through the accounts
 * service and wraps each record in a view model. Automatic paging is switched on at construction
 * and off in Cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using Telerik.Windows.Documents.Spreadsheet.Expressions.Functions;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Data
{
    public class EntityOutstandingInvoiceHeaderCollection : BaseScrollCollection<InvoiceHeadersResponseViewModel>
    {
        InvoiceHeadersRequest _invHeaderRequest;
        public EntityOutstandingInvoiceHeaderCollection(INavigationContext navigationContext, InvoiceHeadersRequest request) : base(navigationContext, false)
        {
            AutoPage = true;
            _invHeaderRequest = request;
        }

        /// <summary>
        /// Returns an empty result when there is no stored request or when the response or its list
        /// is null.
        /// </summary>
        protected override async Task<ScrollResult<List<InvoiceHeadersResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            if(_invHeaderRequest != null)
            {
                // The base paging request and the stored criteria are combined into one core paged
                // request.
                PagedResponse<List<InvoiceHeadersResponse>> result = await VMService.DataService.AccountsServiceCoreAPI.GetInvoiceHeadersByCoyIds(new CorePagedRequest<InvoiceHeadersRequest>(request, _invHeaderRequest), token);

                if (result != null && result.Result != null)
                {
                    var data = result.Result.Select(x => new InvoiceHeadersResponseViewModel(x, base.NavigationContext)).ToList();
                    // Paging totals, page size and page number are passed through from the service
                    // response, so the base collection can decide whether to load more.
                    return new ScrollResult<List<InvoiceHeadersResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            return ScrollResult<List<InvoiceHeadersResponseViewModel>>.EmptyResult();
        }

        public override void Cleanup()
        {
            AutoPage = false;
            base.Cleanup();
        }
    }
}
