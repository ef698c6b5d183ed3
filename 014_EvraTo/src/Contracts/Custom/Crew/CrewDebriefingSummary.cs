/*
 * Holds two debriefing counters, due and overdue; each defaults to zero when not set.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewDebriefingSummary
    {
        public int DebriefingDueCount { get; set; }
        public int DebriefingOverdueCount { get; set; }
    }
}
