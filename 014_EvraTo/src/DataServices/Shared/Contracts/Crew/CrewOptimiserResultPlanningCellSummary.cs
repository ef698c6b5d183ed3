namespace EvraTo.DataServices.Shared.Contracts.Crew
{
    /// <summary>
    /// Totals for one planning cell taken from an optimiser result. Every count is a plain int, so
    /// a cell with nothing reported reads 0 throughout. The counts are set independently and are
    /// not checked against one another here.
    /// </summary>
    public class CrewOptimiserResultPlanningCellSummary
    {
        /// <summary>
        /// Gets or sets the PlanningCellId.
        /// </summary>
        public string PlanningCellId { get; set; }

        /// <summary>
        /// Gets or sets the PlanningCellName.
        /// </summary>
        public string PlanningCellName { get; set; }

        /// <summary>
        /// Gets or sets the OfficeName.
        /// </summary>
        public string OfficeName { get; set; }

        /// <summary>
        /// Gets or sets the ManagerName.
        /// </summary>
        public string ManagerName { get; set; }

        /// <summary>
        /// Gets or sets the VesselCount.
        /// </summary>
        public int VesselCount { get; set; }

        /// <summary>
        /// Gets or sets the SolvedBerthCount.
        /// </summary>
        public int SolvedBerthCount { get; set; }

        /// <summary>
        /// Gets or sets the SlotCount.
        /// </summary>
        public int SlotCount { get; set; }

        /// <summary>
        /// Gets or sets the RelieverCount.
        /// </summary>
        public int RelieverCount { get; set; }

        /// <summary>
        /// Gets or sets the RecruitmentCount.
        /// </summary>
        public int RecruitmentCount { get; set; }

        /// <summary>
        /// Gets or sets the ActionPendingCount.
        /// </summary>
        public int ActionPendingCount { get; set; }
    }
}
