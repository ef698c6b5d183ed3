/*
 * Pairs sales quote and order search criteria with the paging settings.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class SearchSalesQuotesAndOrderPagedRequest
    {
        public SearchSalesQuotesAndOrderRequest Request { get; set; }
        public PagedRequest PageRequest { get; set; }
    }
}
