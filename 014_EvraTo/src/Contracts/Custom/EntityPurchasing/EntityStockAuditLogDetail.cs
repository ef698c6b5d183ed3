/*
 * Records one stock audit entry with local and UTC timestamps, the action and description, and who
 * made the update and their role.
 */
using System;

namespace EvraTo.Contracts.Custom.EntityPurchasing
{
    public class EntityStockAuditLogDetail
    {
        public DateTime? LocalDateTime { get; set; }
        public DateTime? UTCDateTime { get; set; }
        public string Action { get; set; }
        public string Description { get; set; }
        public string UpdateBy { get; set; }
        public string UpdateByRoleIdentifier { get; set; }
    }
}
