using EvraTo.Contracts.Custom.HazardousOccurrences;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// Save request for a crew treatment. Refetch asks that the saved detail be read back.
    /// </summary>
    public class SaveCrewTreatmentDetailRequest
    {
        /// <summary>
        /// Get the Crew Treatment Detail to Save
        /// </summary>
        public CrewTreatmentDetail Details { get; set; }
        /// <summary>
        /// Identifies whether result needs to be refetched after save or not?
        /// </summary>
        public bool Refetch { get; set; }
    }
}
