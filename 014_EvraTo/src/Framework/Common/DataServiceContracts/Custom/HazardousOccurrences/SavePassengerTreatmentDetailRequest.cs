using EvraTo.Contracts.Custom.HazardousOccurrences;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// Save request for a passenger treatment. Refetch asks that the saved detail be read back.
    /// </summary>
    public class SavePassengerTreatmentDetailRequest
    {
        /// <summary>
        /// Get the Passenger Treatment Detail to Save
        /// </summary>
        public PassengerTreatmentDetail Details { get; set; }
        /// <summary>
        /// Identifies whether result needs to be refetched after save or not?
        /// </summary>
        public bool Refetch { get; set; }
    }
}
