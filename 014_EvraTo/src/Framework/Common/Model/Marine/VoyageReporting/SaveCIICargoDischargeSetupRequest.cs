using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents a request to save or update CII cargo discharge setup details for a specific vessel.
    /// </summary>
    public class SaveCIICargoDischargeSetupRequest
    {
        /// <summary>
        /// Gets or sets the list of cargo discharge setup details to be saved.
        /// </summary>
        public List<CIICargoDischargeSetupDetail> CargoDischargeSetupDetails { get; set; }

        /// <summary>
        /// Gets or sets the vessel identifier for which the cargo discharge setup applies.
        /// </summary>
        public string? VesselId { get; set; }
    }
}
