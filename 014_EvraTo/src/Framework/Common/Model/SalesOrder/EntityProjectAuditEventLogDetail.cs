/*
 * One audit log entry for a project: action, event, old and new values, local and UTC times, and
 * who made the change with their role.
 */
using System;

namespace EvraTo.Framework.Common.Model.SalesOrder
{
    public class EntityProjectAuditEventLogDetail
    {
        public string Action { get; set; }
        public string ProjectId { get; set; }
        public string Event { get; set; }
        public string NewValue { get; set; }
        public string OldValue { get; set; }
        public DateTime? LogDateLocal { get; set; }
        public DateTime? LogDateUTC { get; set; }
        public string UpdatedByName { get; set; }
        public string UserRole { get; set; }

    }
}
