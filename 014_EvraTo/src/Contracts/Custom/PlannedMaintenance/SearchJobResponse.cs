/*
 * Describes one row of a job search result: job identity and type, vessel, system area, counters
 * and ranges, criticality and requirement flags.
 */
namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    using System;

    public class SearchJobResponse
    {
        #region Props
        public string JobId { get; set; }

        public string JobName { get; set; }

        public string JobType { get; set; }

        public string JobIntervalType { get; set; }

        public string VesselName { get; set; }

        public DateTime? UpdatedOn { get; set; }

        public string SystemArea { get; set; }

        public string SystemAreaId { get; set; }

        public string JobCode { get; set; }

        /// <summary>
        /// The counter and range values are strings, not numbers, so they reach the caller in
        /// whatever text form they were filled with.
        /// </summary>
        public string CalendarBasedCounter { get; set; }

        public string CalenderType { get; set; }

        public string RunningHoursCounter { get; set; }

        public string RevolutionCounter { get; set; }

        public string EventCounter { get; set; }

        public bool? IsCritical { get; set; }

        public int? MappedComponentCount { get; set; }

        /// <summary>
        /// TotalRecords sits on every row rather than on a wrapper, so a page of results carries
        /// the count with each item.
        /// </summary>
        public int TotalRecords { get; set; }

        public string IndicationTypeId { get; set; }

        public string IndicationType { get; set; }

        /// <summary>
        /// JsaRequired, JsaPermit, ToolsAndJigsRequired and CertificationAndTrainingRequired are
        /// plain bools and read false when unset, while IsCritical, GoThroughControlOfWork and
        /// ExternalContractorRequired can be null.
        /// </summary>
        public bool JsaRequired { get; set; }

        public bool JsaPermit { get; set; }

        public string CalendarToRangeValue { get; set; }

        public string RunningHrsToRangeValue { get; set; }

        public string JobIntervalTypeId { get; set; }

        public string JobClassId { get; set; }

        public string ScheduleBasedOnName { get; set; }

        public string ScheduleBasedOnId { get; set; }

        public bool ToolsAndJigsRequired { get; set; }

        public bool CertificationAndTrainingRequired { get; set; }

        public bool? GoThroughControlOfWork { get; set; }

        public bool? ExternalContractorRequired { get; set; }
        #endregion
    }
}
