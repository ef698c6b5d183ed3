/*
 * Carries the inputs for reschedule rules on a vessel: a criticality flag, a nullable interval
 * value, interval and job interval type ids, a reason id, and a reschedule count that is 0 when
 * unset.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class PMSRescheduleRulesRequest
    {
        public string VesselId { get; set; }

        public bool IsCritical { get; set; }

        public int? IntervalValue { get; set; }

        public string IntervalTypeId { get; set; }

        public string JobIntervalTypeId { get; set; }

        public string RescheduleReasonId { get; set; }

        public int RescheduleCount { get; set; }
    }
}
