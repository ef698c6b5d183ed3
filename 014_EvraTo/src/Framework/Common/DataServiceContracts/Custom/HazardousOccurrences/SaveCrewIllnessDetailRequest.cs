using EvraTo.Contracts.Custom.HazardousOccurrences;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// Save request for a crew illness. Refetch asks that the saved detail be read back.
    /// </summary>
    public class SaveCrewIllnessDetailRequest
    {
        /// <summary>
        /// Get the Crew Illnness Detail to Save
        /// </summary>
        public CrewIllnessDetail Details { get; set; }
        /// <summary>
        /// Identifies whether result needs to be refetched after save or not?
        /// </summary>
        public bool Refetch { get; set; }
    }
}
