using System;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Request object for GetDigitalVerificationDetailForVoyageActivities.
    /// </summary>
    public class DigitalVerificationDetailForVoyageActivitiesRequest
    {
        /// <summary>
        /// Gets or sets MenuType.
        /// </summary>
        public string MenuType { get; set; }

        /// <summary>
        /// Gets or sets Identifier.
        /// </summary>
        public string Identifier { get; set; }

        /// <summary>
        /// Gets or sets VesselId.
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or sets FromDate.
        /// </summary>
        public DateTime FromDate { get; set; }

        /// <summary>
        /// Gets or sets ToDate.
        /// </summary>
        public DateTime ToDate { get; set; }
    }
}
