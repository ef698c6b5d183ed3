namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Holds the same PpwId and VesselId pair as the reopen-detail request. Values that are not
    /// sent bind as null.
    /// </summary>
    public class COWJobToolboxTalkDetailReq
    {
        /// <summary>
        /// To bind value from PpwId parameter
        /// </summary>
        public string PpwId { get; set; }

        /// <summary>
        /// To bind value from VesselId parameter
        /// </summary>
        public string VesselId { get; set; }
    }
}
