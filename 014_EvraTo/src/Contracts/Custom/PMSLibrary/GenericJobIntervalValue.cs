/*
 * Holds one interval for a job, linked by PjbId, with nullable IntervalValue and ToIntervalValue,
 * a calendar-based flag, an interval type, an event description and a deleted flag.
 */
namespace EvraTo.Contracts.Custom.PMSLibrary
{
    public class GenericJobIntervalValue
    {
        public string PjvId { get; set; }
        public string PjbId { get; set; }
        public string PjiId { get; set; }
        public int? IntervalValue { get; set; }
        public int? ToIntervalValue { get; set; }
        public bool IsCalendarBased { get; set; }
        public bool IsDeleted { get; set; }
        public string IntervalType { get; set; }
        public string EventDescription { get; set; }
    }
}
