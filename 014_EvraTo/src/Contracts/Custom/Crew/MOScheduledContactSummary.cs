/*
 * Counts scheduled contacts in four due buckets: overdue, today, week and all.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class MOScheduledContactSummary
    {
        public int OverdueScheduledContactsCount { get; set; }
        public int DueTodayScheduledContactsCount { get; set; }
        public int DueWeekScheduledContactsCount { get; set; }
        public int DueAllScheduledContactsCount { get; set; }
    }
}
