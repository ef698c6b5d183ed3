/*
 * One audit log entry for a user event, keeping UTC and local timestamps as separate values
 * alongside the old and new value strings, the user and the role.
 */
using System;

namespace EvraTo.Contracts.Custom.Security
{
    public class UserAuditEventLog
    {
        public DateTime LogDateUTC { get; set; }
        public DateTime LogDateLocal { get; set; }
        public string Event { get; set; }
        public string Description { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public string UserName { get; set; }
        public string UserRole { get; set; }
    }
}
