using EvraTo.Contracts.Custom.HazardousOccurrences;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// Saves an initial finding. VesselId scopes the finding to one vessel.
    /// </summary>
    public class SaveHazOccInitialFindingRequest
    {
        /// <summary>
        /// Get the ID of Vessel for which the Initial Finding is being described
        /// </summary>
        public string VesselId { get; set; }
        /// <summary>
        /// Get the Details of Initial Finding to save
        /// </summary>
        public HazOccInitialFinding InitialFinding { get; set; }
    }
}
