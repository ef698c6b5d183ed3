namespace EvraTo.Contracts.Custom.Request
{
    /// <summary>
    /// Request for Get Onboard Crew NAN (New Asgn Id).
    /// </summary>
    public class GetOBCrewNANRequest
    {
        /// <summary>
        /// Gets or sets the ID of the vessel.
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Crew whose new assignment id is requested for the vessel.
        /// </summary>
        public string CrewId { get; set; }
    }
}
