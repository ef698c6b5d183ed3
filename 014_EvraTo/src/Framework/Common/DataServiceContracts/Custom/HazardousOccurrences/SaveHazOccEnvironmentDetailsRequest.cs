using EvraTo.Contracts.Custom.HazardousOccurrences;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// Saves environment details. VesselId scopes the details to one vessel.
    /// </summary>
    public class SaveHazOccEnvironmentDetailsRequest
    {
        /// <summary>
        /// Get the ID of Vessel for which the Environment is described
        /// </summary>
        public string VesselId { get; set; }
        /// <summary>
        /// Get the Details of Environment Detail to save
        /// </summary>
        public HazoccEnvironmentDetail EnvironmentDetails { get; set; }
    }
}
