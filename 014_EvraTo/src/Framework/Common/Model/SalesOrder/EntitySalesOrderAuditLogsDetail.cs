/*
 * Audit entry for a sales order with event, action, user and role; the local time is required,
 * while the UTC time is nullable.
 */
using System;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class EntitySalesOrderAuditLogsDetail
    {

        public DateTime LogDateLocal { get; set; }
        public DateTime? LogDateUTC { get; set; }
        public string Event { get; set; }
        public string Action { get; set; }
        public string UpdatedByName { get; set; }
        public string UserRole { get; set; }
    }
}
