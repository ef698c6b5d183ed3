using System;

namespace EvraTo.Framework.Common.Model.Marine.VesselDashboard
{
    /// <summary>
    /// All three dates are nullable, so null must be handled and not treated as DateTime.MinValue.
    /// No time zone is carried beyond DateTime.Kind.
    /// </summary>
    public class VesselDashboardEngineLogbookResponse
    {
        /// <summary>
        /// Represents the unique identifier of the vessel
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Represent the date when the last logbook was approved
        /// </summary>
        public DateTime? LastApprovedDate { get; set; }

        /// <summary>
        /// Represent the date when the last logbook was submitted
        /// </summary>
        public DateTime? LastSubmittedDate { get; set; }

        /// <summary>
        /// Represents the date associated with activation
        /// </summary>
        public DateTime? ActiveLogbookDate { get; set; }
    }
}
