/*
 * Paged request for audit logs, optionally filtered by CoyId; PageRequest starts null despite
 * default!.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    public class GetAuditLogsPagedRequest
    {
        public string? CoyId { get; set; } = default;
        public PagedRequest PageRequest { get; set; } = default!;
    }
}
