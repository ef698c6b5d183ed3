namespace EvraTo.Framework.Dashboard.Superintendent.ViewModel.Maintenance.Enumeration
{
    /// <summary>
    /// Specifies MaintenanceCategory
    /// </summary>
    public enum MaintenanceCategory
    {
        /// <summary>
        /// Maintenance 
        /// </summary>
        Maintenance,

        /// <summary>
        /// CriticalMaintenance
        /// </summary>
        CriticalMaintenance
    }
}
