namespace EvraTo.Contracts.Custom.PortPlanning
{
    /// <summary>
    /// Model to fetch Port call header details.
    /// </summary>
    public class PortCallHeaderRequest
    {
        /// <summary>
        /// Port Call Unique ID
        /// </summary>
        public string PosId { get; set; }

        /// <summary>
        /// Id of the vessel
        /// </summary>
        public string VesselId { get; set; }
    }
}
