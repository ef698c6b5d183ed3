/*
 * Selects audit-log data for one job, with a list of event-type strings to narrow it.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.JobSafetyAnalysis
{
    public class JSAAuditLogRequest
    {
        public string JobId { get; set; }

        public List<string> EventTypes { get; set; }
    }
}
