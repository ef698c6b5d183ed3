using EvraTo.Contracts.Custom.HazardousOccurrences;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// RootCauses is a public field, not a property; Newtonsoft.Json still serializes public
    /// fields.
    /// </summary>
    public class SaveHazOccRootCausesRequest
    {
        /// <summary>
        /// Get ID of Incident for which the Root Causes should be saved
        /// </summary>
        public string IncidentId { get; set; }
        /// <summary>
        /// Get the Details of Root Causes to Save
        /// </summary>
        public HazOccRootCause RootCauses;
    }
}
