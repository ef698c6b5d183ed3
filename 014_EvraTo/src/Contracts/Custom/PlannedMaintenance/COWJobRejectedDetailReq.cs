namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Both ids are plain strings and stay null when the client leaves them out.
    /// </summary>
    public class COWJobRejectedDetailReq
    {
        /// <summary>
        /// To bind VesselId value
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// To bind PpwId value
        /// </summary>
        public string PpwId { get; set; }
    }
}
