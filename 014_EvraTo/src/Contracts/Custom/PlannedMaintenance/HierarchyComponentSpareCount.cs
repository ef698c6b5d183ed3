namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Request for Hierarchy component Spare Count
    /// </summary>
    public class HierarchyComponentSpareCountRequest
    {
        /// <summary>
        /// VesselId
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// ComponentId
        /// </summary>
        public string ComponentId { get; set; }

        /// <summary>
        /// Is component from hierarchy
        /// </summary>
        public bool IsComponentFromHierarchy { get; set; }

        /// <summary>
        /// Module Id
        /// </summary>
        public string ModuleId { get; set; }
    }

    /// <summary>
    /// Response of Hierarchy component Spare Count
    /// </summary>
    public class HierarchyComponentSpareCountResponse
    {
        /// <summary>
        /// Flag values names
        /// </summary>
        public string HeaderText { get; set; }

        /// <summary>
        /// Comonent Id
        /// </summary>
        public string ComponentId { get; set; }

        /// <summary>
        /// Component Name
        /// </summary>
        public string ComponentName { get; set; }

        /// <summary>
        /// Pgr id
        /// </summary>
        public string PgrId { get; set; }

        /// <summary>
        /// System Area Name
        /// </summary>
        public string SystemAreaName { get; set; }

        /// <summary>
        /// Number of spares
        /// </summary>
        public int? NumberOfSpares { get; set; }

        /// <summary>
        /// Sort order val
        /// </summary>
        public int? SortOrder { get; set; }

        /// <summary>
        /// Display Name
        /// </summary>
        public string DisplayName { get; set; }
    }
}
