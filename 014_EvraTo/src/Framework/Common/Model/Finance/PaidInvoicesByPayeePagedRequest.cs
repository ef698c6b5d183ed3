using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Pairs a payee paid-invoice filter with its paging settings in one object.
    /// </summary>
    public class PaidInvoicesByPayeePagedRequest
    {
        public PaidInvoicesByPayeeRequest FilterRequest { get; set; } = null!;

        public PagedRequest PageRequest { get; set; } = null!;
    }
}
