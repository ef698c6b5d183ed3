using EvraTo.Contracts.Custom.HazardousOccurrences;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// Save request for a crew accident. Refetch asks that the saved detail be read back.
    /// </summary>
    public class SaveCrewAccidentDetailRequest
    {
        /// <summary>
        /// Get the Crew Accident Detail to Save
        /// </summary>
        public HazOccCrewAccidentDetail Details { get; set; }
        /// <summary>
        /// Identifies whether result needs to be refetched after save or not?
        /// </summary>
        public bool Refetch { get; set; }
    }
}
