namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// UserEditAccessResponse
    /// </summary>
    public class UserEditAccessResponse
    {
        /// <summary>
        /// Gets or Sets HasEditAccess
        /// </summary>
        public bool HasEditAccess { get; set; }

        /// <summary>
        /// Gets or Sets VesselName
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// Gets or Sets CrewName
        /// </summary>
        public string CrewName { get; set; }

        /// <summary>
        /// Gets or Sets PlanningCellId
        /// </summary>
        public string PlanningCellId { get; set; }

        /// <summary>
        /// Gets or Sets PlanningCellName
        /// </summary>
        public string PlanningCellName { get; set; }

        /// <summary>
        /// Gets or Sets PlanningCellManager
        /// </summary>
        public string PlanningCellManager { get; set; }

        /// <summary>
        /// Gets or Sets CMPCellId
        /// </summary>
        public string CMPCellId { get; set; }
    }
}
