namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// VesselNameChangedHistory
    /// </summary>
    public class VesselNameChangedHistory
    {
        /// <summary>
        /// Gets or Sets CrewServiceId
        /// </summary>
        public string CrewServiceId { get; set; }

        /// <summary>
        /// Gets or Sets VesselName
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Gets or Sets VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or Sets VesFlag
        /// </summary>
        public string VesFlag { get; set; }
    }
}
