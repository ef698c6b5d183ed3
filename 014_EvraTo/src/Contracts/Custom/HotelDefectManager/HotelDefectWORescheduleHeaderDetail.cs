/*
 * Header data for rescheduling a hotel defect work order: interval type and value, job and
 * component names, description and guideline text.
 */
namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HotelDefectWORescheduleHeaderDetail
    {
        public string HdwId { get; set; }
        public string DueDateIntervalTypeId { get; set; }
        public string IntervalTypeShortName { get; set; }        
        /// <summary>
        /// Null when no interval value is set; no range check is applied.
        /// </summary>
        public int? IntervalValue { get; set; }
        public string JobName { get; set; }
        public string ComponentName { get; set; }
        public string Description { get; set; }
        public string GuidelineText { get; set; }
        public string ScheduledJobIntervalType { get; set; }
    }
}
