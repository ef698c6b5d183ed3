namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// VesselCMPCellMappingDetails
    /// </summary>
    public class VesselCMPCellMappingDetails
    {
        /// <summary>
        /// Gets or Sets VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// Gets or Sets CellVesselMappingId
        /// </summary>
        public string CellVesselMappingId { get; set; }

        /// <summary>
        /// Gets or Sets CrewPoolId
        /// </summary>
        public string CrewPoolId { get; set; }

        /// <summary>
        /// Gets or Sets IsCancelled
        /// </summary>
        public bool IsCancelled { get; set; }
    }
}
