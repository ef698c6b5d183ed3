namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// VesselPlanningPoolSummary
    /// </summary>
    public class VesselPlanningPoolSummary
    {
        /// <summary>
        /// Gets or Sets VesselCount
        /// </summary>
        public int VesselCount { get; set; }

        /// <summary>
        /// Gets or Sets CrewInPoolCount
        /// </summary>
        public int CrewInPoolCount { get; set; }

        /// <summary>
        /// Gets or Sets CrewOnBoardCount
        /// </summary>
        public int CrewOnBoardCount { get; set; }

        /// <summary>
        /// Gets or Sets CrewOnShoreCount
        /// </summary>
        public int CrewOnShoreCount { get; set; }

        /// <summary>
        /// Gets or Sets CrewPlannedCount
        /// </summary>
        public int CrewPlannedCount { get; set; }

        /// <summary>
        /// Gets or Sets CrewUnplannedCount
        /// </summary>
        public int CrewUnplannedCount { get; set; }

        /// <summary>
        /// Gets or Sets CrewEscalatedCount
        /// </summary>
        public int CrewEscalatedCount { get; set; }

        /// <summary>
        /// Gets or Sets CrewAssignedToOtherTeamCount
        /// </summary>
        public int CrewAssignedToOtherTeamCount { get; set; }
    }
}
