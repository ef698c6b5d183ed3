/*
 * Request for one project's audit event logs, paged by PagedRequest.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class GetEntityProjectAuditEventLogsPagedRequest
    {
        public string ProjectId { get; set; }
        public PagedRequest PageRequest { get; set; }
    }
}
