/*
 * Holds one job row with each counter field typed as a string rather than a number, so no
 * arithmetic can be done on those values without parsing them first.
 */
using System;
using EvraTo.Contracts.Custom.PlannedMaintenance;

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HotelDefectJobResponse
    {
        public string JobId { get; set; }

        public string JobName { get; set; }

        public string JobType { get; set; }

        public string JobIntervalType { get; set; }

        public DateTime? UpdatedOn { get; set; }

        public string SystemArea { get; set; }

        public string SystemAreaId { get; set; }

        public string JobCode { get; set; }

        public string CalendarBasedCounter { get; set; }

        public string CalendarType { get; set; }

        public string RunningHoursCounter { get; set; }

        public string RunningHoursToRangeCounter { get; set; }

        public string EventCounter { get; set; }

        public string RevolutionCounter { get; set; }

        /// <summary>
        /// IsCritical and MappedComponentCount are nullable here, so a row can leave them null.
        /// </summary>
        public bool? IsCritical { get; set; }

        public int? MappedComponentCount { get; set; }

        #region To show in dashboard drilldown
        /// <summary>
        /// MlaIndicationTypeId and MlaIndicationType form an id and text pair, whereas HDMWorkOrder
        /// carries only the id of that name.
        /// </summary>
        public string MlaIndicationTypeId { get; set; }

        public string MlaIndicationType { get; set; }
        #endregion
    }
}
