using System;

namespace EvraTo.Framework.Common.Model.Marine.VesselDashboard
{
    /// <summary>
    /// FromDate and ToDate are non-nullable, so an unset date becomes DateTime.MinValue rather than
    /// null.
    /// </summary>
    public class PerformanceAppraisalOverviewDetailRequest
    {
        /// <summary>
        /// Unique Identifier of Vessel
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Represents the start date for performance appraisal overview
        /// </summary>
        public DateTime FromDate { get; set; }

        /// <summary>
        /// Represents the end date for performance appraisal overview
        /// </summary>
        public DateTime ToDate { get; set; }
    }
}
