/*
 * Log entry with action, description, user, role, local and UTC timestamps and a CountryName, and
 * unlike ProcMaintenanceAuditLogDetails it derives no date-only properties.
 */
using System;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class WarehouseAutomationLogDetails
    {
        public string Action { get; set; }
        public string Description { get; set; }
        public string UpdatedBy { get; set; }
        public string RoleIdentifier { get; set; }
        public DateTime? LocalDateTime { get; set; }
        public DateTime? UTCDateTime { get; set; }
        public string CountryName { get; set; }
    }
}
