/*
 * One audit log entry: the time in both UTC and local form, the event and its description, old and
 * new values, and the user and their role.
 */
using System;

namespace EvraTo.Contracts.Custom.CrewOnBoard
{
    public class OBAuditLogDetail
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
