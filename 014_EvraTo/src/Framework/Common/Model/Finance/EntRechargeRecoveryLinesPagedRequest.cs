/*
 * Wraps an EntityRechargeRecoveryLinesRequest filter with paging, for listing recharge recovery
 * lines.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class EntRechargeRecoveryLinesPagedRequest
    {
        public EntityRechargeRecoveryLinesRequest FilterRequest { get; set; }
        public PagedRequest PagedRequest { get; set; }
    }
}
