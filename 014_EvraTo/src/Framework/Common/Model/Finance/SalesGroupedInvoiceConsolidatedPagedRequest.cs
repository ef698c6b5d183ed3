/*
 * Wraps a SalesGroupedInvoiceConsolidatedSearchRequest filter with paging; both are null until
 * assigned.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SalesGroupedInvoiceConsolidatedPagedRequest
    {
        public SalesGroupedInvoiceConsolidatedSearchRequest SalesGroupedInvoiceConsolidatedSearchRequest { get; set; }
        public PagedRequest PagedRequest { get; set; }
    }
}
