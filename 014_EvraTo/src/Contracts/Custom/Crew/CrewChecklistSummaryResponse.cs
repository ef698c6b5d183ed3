/*
 * Holds the checklist summary counts, one Int32 per state bucket, each reading as 0 when not set.
 */
using System;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewChecklistSummaryResponse
    {
        public Int32 OnboardMissingCount { get; set; }
        public Int32 MissingCount { get; set; }
        public Int32 ActiveCount { get; set; }
        public Int32 CompletedCount { get; set; }
        public Int32 SignedOffCount { get; set; }
        public Int32 RejectedCount { get; set; }
    }
}
