/*
 * Pairs a request that asks for engine log book audit entries for a vessel, with an optional log
 * date, with the response shape of one audit entry. Each entry carries the event type, its source
 * and logbook ids, the old and new values, local and UTC timestamps, and the acting user and role.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.EngineLogBook
{
    public class ELBAuditLogRequest
    {
        public string VesselId { get; set; }
        public DateTime? LogDate { get; set; }
    }

    public class ELBAuditLogResponse
    {
        public string EventType { get; set; }
        public string Description { get; set; }
        public string SourceId { get; set; }
        public string LogbookId { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public DateTime LogDateLocal { get; set; }
        public DateTime LogDateUTC { get; set; }
        public string UserName { get; set; }
        public string UserRole { get; set; }
    }
}
