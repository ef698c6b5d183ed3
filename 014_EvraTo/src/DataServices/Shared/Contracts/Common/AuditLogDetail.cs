/*
 * Records one audit log entry: its action and event, who made it with their role, and the time in
 * local and UTC form.
 */
using System;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class AuditLogDetail
    {
        public string Action { get; set; }
        public string Event { get; set; }
        public DateTime? LogDateLocal { get; set; }
        public DateTime? LogDateUTC { get; set; }
        public string UpdatedByName { get; set; }
        public string UserRole { get; set; }
    }
}
