/*
 * Holds a JtdId, an optional completion date and a completion remark, each settable independently.
 */
using System;

namespace EvraTo.Contracts.Custom.JobSafetyAnalysis
{
    public class JSATaskBreakdownCompletionRequest
    {
        public string JtdId { get; set; }
        public DateTime? CompletionDate { get; set; }
        public string CompletionRemark { get; set; }
    }
}
