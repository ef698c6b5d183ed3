namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Maintenance.Enumeration
{
    /// <summary>
    /// Specifies MaintenanceType.
    /// </summary>
    public enum MaintenanceType
    {
        /// <summary>
        /// Maintenance Type OverDue
        /// </summary>
        OverdueMaintenance,

        /// <summary>
        /// Maintenance Type RescheduledMaintenance
        /// </summary>
        RescheduledMaintenance,

        /// <summary>
        /// Maintenance Type ForApprovalMaintenance
        /// </summary>
        ForApprovalMaintenance,

        /// <summary>
        /// Maintenance Type for Due Maintainence
        /// </summary>
        DueMaintenance,

        /// <summary>
        /// Maintenance Type for Planned For Maintenance
        /// </summary>
        PlannedForMaintenance
    }
}
