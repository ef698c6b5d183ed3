/*
 * Supplies pages of unmatched comparator invoices to a scrolling list. GetItems sends the paged
 * request together with InvoiceListRequest to the accounts service. It wraps each returned detail
 * as a non-pending EntityInvoiceComparatorDerivedViewModel. With no request set, after a
 * cancellation, or when the service returns no result, the page comes back empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Purchasing.ViewModel.EntityPO.Invoice;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO
{
    /// <summary>
    /// The unmatched comparator invoices of an accounting company, page by page.
    /// </summary>
    public class EntityUnmatchedInvCollectionViewModel : BaseScrollCollection<EntityInvoiceComparatorDerivedViewModel>
    {
        public EntityUnmatchedInvCollectionViewModel(INavigationContext navigationContext, bool enableFirstResultDefaultSelection, bool autoLoad)
            : base(navigationContext, enableFirstResultDefaultSelection, autoLoad)
        {
        }

        /// <summary>
        /// The company (and order) whose unmatched invoices are listed; none is loaded without it.
        /// </summary>
        public EntityComparatorInvoiceListRequest InvoiceListRequest { get; set; }

        protected override async Task<ScrollResult<List<EntityInvoiceComparatorDerivedViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<EntityInvoiceComparatorDetail>> response = null;
            // With InvoiceListRequest unset, no service call is made and response stays null.
            if (InvoiceListRequest != null)
            {
                // Only cancellation is caught here. It leaves response null, so an empty page
                // comes back; any other exception reaches the caller of GetItems.
                try
                {
                    response = await VMService.DataService.AccountsServiceCoreAPI.GetUnmatchedComparatorInvoiceDetails(new CorePagedRequest<EntityComparatorInvoiceListRequest>(request, InvoiceListRequest), token);
                }
                catch (OperationCanceledException) { }
            }

            if (response != null && response.Result != null)
            {
                // Passing false marks each row as an unmatched invoice rather than a pending one.
                var invoices = response.Result.Select(x => new EntityInvoiceComparatorDerivedViewModel(x, false, NavigationContext)).ToList();
                // The paging totals and the page number are taken from the response, not from the
                // request.
                return new ScrollResult<List<EntityInvoiceComparatorDerivedViewModel>>(invoices, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
            }

            return ScrollResult<List<EntityInvoiceComparatorDerivedViewModel>>.EmptyResult();
        }
    }
}
