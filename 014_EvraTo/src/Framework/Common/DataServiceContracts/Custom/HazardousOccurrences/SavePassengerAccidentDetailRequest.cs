using EvraTo.Contracts.Custom.HazardousOccurrences;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// Save request for a passenger accident. Refetch asks that the saved detail be read back.
    /// </summary>
    public class SavePassengerAccidentDetailRequest
    {
        /// <summary>
        /// Get the Passenger Accident Detail to Save
        /// </summary>
        public HazOccPassengerAccidentDetail Details { get; set; }
        /// <summary>
        /// Identifies whether result needs to be refetched after save or not?
        /// </summary>
        public bool Refetch { get; set; }
    }
}
