/*
 * One audit log entry for a report definition: UTC and local timestamps, event name, message, and
 * who made the change in which role. Both timestamps are non-nullable.
 */
#nullable disable
using System;
using System.Diagnostics.CodeAnalysis;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class ReportDefinitionAuditLog
    {
        public DateTime LogDateUTC { get; set; } = default!;
        public DateTime LogDate { get; set; } = default!;
        public string Event { get; set; } = default!;
        public string ActionMessage { get; set; } = default!;
        public string UpdatedBy { get; set; } = default!;
        public string UpdatorRole { get; set; } = default!;
    }
}
