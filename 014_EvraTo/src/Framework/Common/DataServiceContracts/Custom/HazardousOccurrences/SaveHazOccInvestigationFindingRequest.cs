using EvraTo.Contracts.Custom.HazardousOccurrences;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// Saves an investigation finding. VesselId scopes the finding to one vessel.
    /// </summary>
    public class SaveHazOccInvestigationFindingRequest
    {
        /// <summary>
        /// Get the ID of Vessel for which the Investigation Findings described
        /// </summary>
        public string VesselId { get; set; }
        /// <summary>
        /// Get the Details of Investigation Finding to save
        /// </summary>
        public HazOccInvestigationFinding InvestigationFinding { get; set; }
    }
}
