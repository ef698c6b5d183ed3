namespace EvraTo.Contracts.Custom.Request
{
    /// <summary>
    /// Represents the request for fetching crew appraisal details by ID.
    /// </summary>
    public class GetCrewAppaisalDetailByIdRequest
    {
        /// <summary>
        /// Gets or sets the appraisal header ID (CAH_ID).
        /// </summary>
        public string CahId { get; set; }

        /// <summary>
        /// Gets or sets the crew ID (CREW_ID).
        /// </summary>
        public string CrewId { get; set; }
    }
}
