/*
 * Flat record describing one job in a system area: its identity, interval and counter settings,
 * criticality, mapped component count and scheduling basis. Counter and range values arrive as
 * strings, so any numeric use needs parsing first.
 */
namespace EvraTo.Framework.Common.Model.PMSBuilder
{
    public class OfficeJobsOnSystemAreaResponse
    {
        public string JobId { get; set; }
        public string JobName { get; set; }
        public string JobType { get; set; }
        public string JobIntervalType { get; set; }
        public string SystemArea { get; set; }
        public string SystemAreaId { get; set; }
        public string JobCode { get; set; }
        public string CalendarBasedCounter { get; set; }
        public string CalenderType { get; set; }
        public string RunningHoursCounter { get; set; }
        public string RevolutionCounter { get; set; }
        public string EventCounter { get; set; }
        /// <summary>
        /// Nullable, so an absent value stays distinct from false or zero; the two Jsa flags below
        /// have no such state and default to false.
        /// </summary>
        public bool? IsCritical { get; set; }
        public int? MappedComponentCount { get; set; }
        public string IndicationTypeId { get; set; }
        public string IndicationType { get; set; }
        public bool JsaRequired { get; set; }
        public bool JsaPermit { get; set; }

        public string CalendarToRangeValue { get; set; }
        public string RunningHrsToRangeValue { get; set; }
        public string JobIntervalTypeId { get; set; }
        public string JobClassId { get; set; }

        public string ScheduleBasedOnName { get; set; }
        public string ScheduleBasedOnId { get; set; }

    }
}
