/*
 * Carries one vessel-database job row for the merge PMS records dialog as plain settable
 * properties with no logic of their own.
 */
namespace EvraTo.Framework.Common.Module.ViewModel.Data
{
    /// <summary>
    /// A job row read from the vessel database for the merge PMS records dialog; filled by column
    /// position, a DBNull becomes null.
    /// </summary>
    public class SQLJobDatabaseContract
    {
        public string JobId { get; set; }
        public string JobName { get; set; }
        public string JobType { get; set; }
        public string JobIntervalType { get; set; }
        public string SystemArea { get; set; }
        public string SystemAreaId { get; set; }
        public string JobCode { get; set; }
        /// <summary>
        /// The counters and the calendar type are strings while CalendarRangeToValue is an int?, so
        /// any numeric use of these counters has to parse them first.
        /// </summary>
        public string CalenderBasedCounter { get; set; }
        public string CalenderType { get; set; }
        public string RunningHoursCounter { get; set; }
        public string RunningHoursToRangeCounter { get; set; }
        public string EventCounter { get; set; }
        public string RevolutionCounter { get; set; }
        /// <summary>
        /// Nullable, so a missing value stays apart from a real false or zero: IsCritical null is
        /// not the same as IsCritical false.
        /// </summary>
        public bool? IsCritical { get; set; }
        public int? MappedComponentCount { get; set; }
        public string MlaIndicationTypeId { get; set; }
        public string MlaIndicationType { get; set; }
        public bool? JsaRequired { get; set; }
        public bool? JsaPermit { get; set; }
        public int? CalendarRangeToValue { get; set; }
        public string JobIntervalTypeId { get; set; }
    }
}
