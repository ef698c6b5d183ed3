/*
 * Asks for one page of audit logs for the sales order named in Request.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    //SOL-3009
    public class GetEntitySalesOrderAuditLogsPagedRequest
    {
        public SalesOrderRequest Request { get; set; }
        public PagedRequest PageRequest { get; set; }
    }
}
