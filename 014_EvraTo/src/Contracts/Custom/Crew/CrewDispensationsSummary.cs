/*
 * Holds three dispensation counters, draft, active onboard and expiring or expired; each defaults
 * to zero.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewDispensationsSummary
    {
        public int DraftCount { get; set; }
        public int ActiveOnboardCount { get; set; }
        public int ExpiringExpiredCount { get; set; }
    }
}
