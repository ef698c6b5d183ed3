using EvraTo.Contracts.Custom.HazardousOccurrences;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// Save request for a passenger doctor's report. Refetch asks that the saved report be read
    /// back.
    /// </summary>
    public class SavePassengerDoctorsReportRequest
    {
        /// <summary>
        /// Get the Passenger Doctors Report to Save
        /// </summary>
        public PassengerDoctorsReport Details { get; set; }
        /// <summary>
        /// Identifies whether result needs to be refetched after save or not?
        /// </summary>
        public bool Refetch { get; set; }
    }
}
