/*
 * Lists CleIds to look up; the list stays null until assigned.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    using System.Collections.Generic;

    public class CRWAuditLogEventRequest
    {
        public List<string> CleIds { get; set; }
    }
}
