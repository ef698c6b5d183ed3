/*
 * Flat interval record with optional from and to values, an interval type, and calendar-based and
 * deleted flags.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class GenericScheduleTaskIntervalValue
    {
        public string PjiId { get; set; }
        public int? IntervalToValue { get; set; }
        public int? IntervalValue { get; set; }
        public string EventDescription { get; set; }
        public bool IsDeleted { get; set; }
        public bool IsCalenderBased { get; set; }
        public string IntervalType { get; set; }
    }
}
