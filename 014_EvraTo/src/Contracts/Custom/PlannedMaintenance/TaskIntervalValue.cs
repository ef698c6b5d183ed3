/*
 * One interval entry of a schedule task: type, optional value range, calendar flag and deletion
 * flag.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class TaskIntervalValue
    {
        public bool IsCalenderBased { get; set; }
        public string PstId { get; set; }
        public string PjiId { get; set; }
        public string IntervalType { get; set; }
        /// <summary>
        /// Nullable, so either end of the range can be absent.
        /// </summary>
        public int? IntervalValue { get; set; }
        public string EventDescription { get; set; }
        public string PtvId { get; set; }
        public bool IsDeleted { get; set; }
        public int? IntervalToValue { get; set; }
    }
}
