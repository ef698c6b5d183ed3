/*
 * Audit log entry for a vessel database record, giving the action, description, old and new
 * values, and the user with their role. LogDate and LogDateUtc are stored separately, and nothing
 * here keeps them consistent.
 */
using System;

namespace EvraTo.Contracts.Custom.VesselDatabaseMaintainer
{
    public class VesDatabaseAuditLogResponse
    { 
        public DateTime LogDate { get; set; }
        public DateTime LogDateUtc { get; set; }
        public string Action { get; set; }
        public string Description { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public string UserName { get; set; }
        public string UserRole { get; set; }
        public string VddId { get; set; }
        public string VesselId { get; set; }
        public string ValId { get; set; }

    }
}
