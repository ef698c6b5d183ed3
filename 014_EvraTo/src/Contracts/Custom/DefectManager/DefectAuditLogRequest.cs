/*
 * Asks for the audit log entries of one DwoId, limited to the listed EventIds.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.DefectManager
{
    public class DefectAuditLogRequest
    {
        public string DwoId { get; set; }
        public List<string> EventIds { get; set; }
    }
}
