using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// Serialized Navigation Parameter
    /// </summary>
    public class VoyageNavigationParameterResponse
    {
        /// <summary>
        /// Property identifying the posid
        /// </summary>
        public string PosId { get; set; }

        /// <summary>
        /// Property identifying the vessel id
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Property identifying the vessel name
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Property identifying the start date
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Property identifying the end date
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Property identifying the plaid
        /// </summary>
        public string PlaId { get; set; }
    }
}
