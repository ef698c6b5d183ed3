/*
 * Wraps a PagedRequest with a WHOrderRequest filter, and both are null until set.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class WHOrderPagedRequest
    {
        public PagedRequest PagedRequest { get; set; }
        public WHOrderRequest OrderRequest { get; set; }
    }
}
