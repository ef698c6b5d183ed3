namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// VesselDefaultStopDetail
    /// </summary>
    public class VesselDefaultStopDetail
    {
        /// <summary>
        /// Gets or Sets VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or Sets PortId
        /// </summary>
        public string PortId { get; set; }

        /// <summary>
        /// Gets or Sets PortName
        /// </summary>
        public string PortName { get; set; }

        /// <summary>
        /// Gets or Sets FrequencyInDays
        /// </summary>
        public int? FrequencyInDays { get; set; }

        /// <summary>
        /// Gets or Sets DurationInDays
        /// </summary>
        public int? DurationInDays { get; set; }

        /// <summary>
        /// Gets or Sets CrewPenalty
        /// </summary>
        public double? CrewPenalty { get; set; }
    }
}
