/*
 * Wraps a consolidated GL voucher filter and a PagedRequest, so one object carries both the search
 * criteria and the paging settings.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class ConsolidatedGLVoucherPagedRequest
    {

        public ConsolidatedGLVoucherRequest GlVoucherRequest { get; set; }
        public PagedRequest PagedRequest { get; set; }
    }
}
