namespace EvraTo.Contracts.Custom.Request
{
    /// <summary>
    /// Request contract for get crew appraisal history
    /// </summary>
    public class GetCrewAppraisalHistoryRequest
    {
        /// <summary>
        /// Vessel and crew together scope the appraisal history lookup.
        /// </summary>
        public string VesselId { get; set; }

        public string CrewId { get; set; }
    }
}
