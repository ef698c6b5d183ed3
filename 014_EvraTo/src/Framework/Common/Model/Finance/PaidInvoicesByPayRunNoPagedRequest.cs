using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Pairs a pay-run paid-invoice request with its paging settings in one object.
    /// </summary>
    public class PaidInvoicesByPayRunNoPagedRequest
    {
        public PaidInvoicesByPayRunNoRequest Request { get; set; } = null!;

        public PagedRequest PagedRequest { get; set; } = null!;
    }
}
