namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Same two keys as the rejected-detail request in the other order. JSON binding matches by
    /// name, so the order has no effect.
    /// </summary>
    public class COWJobReopenDetailRequest
    {
        /// <summary>
        /// To bind values from PpwId parameter
        /// </summary>
        public string PpwId { get; set; }

        /// <summary>
        /// To bind values from VesselId parameter
        /// </summary>
        public string VesselId { get; set; }
    }
}
