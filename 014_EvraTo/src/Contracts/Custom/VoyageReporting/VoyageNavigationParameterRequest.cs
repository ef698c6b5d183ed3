namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// Request class of navigation parameter
    /// </summary>
    public class VoyageNavigationParameterRequest
    {
        /// <summary>
        /// Property identifying the posid
        /// </summary>
        public string PosId { get; set; }

        /// <summary>
        /// Property identifying the vessel id
        /// </summary>
        public string VesselId { get; set; }
    }
}
