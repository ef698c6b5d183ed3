using EvraTo.Contracts.Custom.HazardousOccurrences;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// Saves direct causes for one incident. IncidentId picks the incident the causes are stored
    /// under.
    /// </summary>
    public class SaveHazOccDirectCausesRequest
    {
        /// <summary>
        /// Get ID of Incident for which the Direct Causes should be saved
        /// </summary>
        public string IncidentId { get; set; }
        /// <summary>
        /// Get the Details of Direct Causes to Save
        /// </summary>
        public HazOccDirectCause DirectCauses { get; set; }
    }
}
