/*
 * Carries a parent component, a vessel, an interval type and interval values for rescheduling
 * associated jobs.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class RescheduleAssociatedJobRequest
    {
        public string ParentComponentId { get; set; }
        public string VesselId { get; set; }
        public string IntervalTypeId { get; set; }
        public int? IntervalValue { get; set; }
        public int? IntervalToValue { get; set; }
        /// <summary>
        /// IsRangeWO is false unless it is set, and the nullable values stay null.
        /// </summary>
        public bool IsRangeWO { get; set; }
        public int? RescheduleCount { get; set; }
    }
}
