namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    /// <summary>
    /// Represents the validation status and requirements of cargo discharge details.
    /// Indicates whether cargo discharge is available with the vessel,
    /// whether setup is required, and if the cargo has the appropriate CII category mapping.
    /// </summary>
    public class ValidateCargoDischargeResponse
    {
        /// <summary>
        /// All three flags are plain bools, so an empty response reads as "not available, no setup
        /// required, no category mapped".
        /// </summary>
        public bool AvailableForVessel { get; set; }
        public bool IsSetupRequired { get; set; }
        public bool HasCIICategoryMapped { get; set; }
    }
}
