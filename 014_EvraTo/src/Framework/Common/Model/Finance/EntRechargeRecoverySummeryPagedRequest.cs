/*
 * Requests a paged recharge recovery summary filtered by company id, invoice company id and
 * InvoiceCmpId.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class EntRechargeRecoverySummeryPagedRequest
    {
        public string CoyId { get; set; }
        public string InvoiceCoyId { get; set; }
        public string InvoiceCmpId { get; set; }
        public PagedRequest PagedRequest { get; set; }
    }
}
