using System;

namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// Checks one crew member against a vessel over a date window, optionally tied to a service
    /// record. Both dates are nullable.
    /// </summary>
    public class CrewInCompatibilityDetailRequest
    {
        /// <summary>
        /// Gets or sets the value of Crew Id
        /// </summary>
        public string CrewId { get; set; }
        /// <summary>
        /// Gets or sets the value of VesselId
        /// </summary>
        public string VesselId { get; set; }
        /// <summary>
        /// Gets or sets the value of Start date
        /// </summary>
        public DateTime? StartDate { get; set; }
        /// <summary>
        /// Gets or sets the value of End date
        /// </summary>
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Gets or sets the value of Service Deatails Id
        /// </summary>
        public string ServiceDetailId { get; set; }
    }
}
