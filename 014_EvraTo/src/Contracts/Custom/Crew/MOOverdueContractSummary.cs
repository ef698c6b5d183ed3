/*
 * Counts overdue contract buckets; each count is nullable, so null stays apart from zero.
 */
namespace EvraTo.Contracts.Custom.Crew
{
    public class MOOverdueContractSummary
    {
        public int? OnboardCount { get; set; }
        public int? CriticalOverdueCount { get; set; }
        public int? WarningOverdueCount { get; set; }
        public int? OneDayOverdueCount { get; set; }
        public int? ContractExtendedCount { get; set; }
    }
}
