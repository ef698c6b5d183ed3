/*
 * Pairs a SalesInvoiceConsolidatedSearchRequest filter with a PagedRequest; both start null.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SalesInvoiceConsolidatedPagedRequest
    {
        public SalesInvoiceConsolidatedSearchRequest SalesInvoiceConsolidatedSearchRequest { get; set; }
        public PagedRequest PagedRequest { get; set; }
    }
}
