/*
 * Describes one activity line in a schedule template: its lookup attribute, value, sequence and
 * cancellation flag.
 */
namespace EvraTo.Contracts.Custom.GrossPayroll
{
    public class ScheduleActivitiesDetail
    {
        public string ScheduleActivitiesDetailId { get; set; }
        public string AttributeLookupId { get; set; }
        public string AttributeLookupDescription { get; set; }
        public string ScheduleActivitiesTemplateId { get; set; }
        /// <summary>
        /// Value and sequence are nullable ints, so either may be absent.
        /// </summary>
        public int? ScheduleActivitiesValue { get; set; }
        public bool IsCancelled { get; set; }
        public int? SequenceNumber { get; set; }
        
    }
}
