using EvraTo.Contracts.Custom.HazardousOccurrences;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// Save request for a third party accident. Refetch asks that the saved detail be read back.
    /// </summary>
    public class SaveThirdPartyAccidentDetailRequest
    {
        /// <summary>
        /// Get the Third Party Accident Detail to Save
        /// </summary>
        public HazOccThirdPartyAccidentDetail Details { get; set; }
        /// <summary>
        /// Identifies whether result needs to be refetched after save or not?
        /// </summary>
        public bool Refetch { get; set; }
    }
}
