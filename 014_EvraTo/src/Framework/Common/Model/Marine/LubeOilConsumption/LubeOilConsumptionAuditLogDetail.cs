/*
 * Holds one audit log entry for lube oil consumption: UTC and local timestamps, the action type
 * and description, old and new values as text, and the acting user and role.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.LubeOilConsumption
{
    public class LubeOilConsumptionAuditLogDetail
    {
        public DateTime? UtcDateTime { get; set; }
        public DateTime? LocalDateTime { get; set; }
        public string ActionEventType { get; set; }
        public string ActionDescription { get; set; }
        public string NewValue { get; set; }
        public string OldValue { get; set; }
        public string UserName { get; set; }
        public string RoleName { get; set; }
    }
}
