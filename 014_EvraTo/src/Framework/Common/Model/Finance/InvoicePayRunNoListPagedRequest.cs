/*
 * Pairs a PagedRequest with an InvoicePayRunFilterRequest from the shared accounts contracts; both
 * are null until assigned.
 */
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class InvoicePayRunNoListPagedRequest
    {
        public PagedRequest PageRequest { get; set; }
        public InvoicePayRunFilterRequest FilterRequest { get; set; }
    }
}
