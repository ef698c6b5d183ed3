namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    /// <summary>
    /// Approves an account header for one period of a vessel.
    /// </summary>
    public class ApproveCashAccountHeaderRequest
    {
        /// <summary>
        /// Onboard Account Header Id
        /// </summary>
        public string OahId { get; set; }

        /// <summary>
        /// Onboard Payroll Header Id
        /// </summary>
        public string OphId { get; set; }

        /// <summary>
        /// Comments
        /// </summary>
        public string Comments { get; set; }

        /// <summary>
        /// Period to be approved
        /// </summary>
        public string Period { get; set; }

        /// <summary>
        /// Vessel Id
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Vessel Name
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Currency
        /// </summary>
        public string Currency { get; set; }
    }
}
