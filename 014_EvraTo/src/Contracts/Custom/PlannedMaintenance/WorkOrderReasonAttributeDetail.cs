namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// To bind work order reason attribute 
    /// </summary>
    public class WorkOrderReasonAttributeDetail
    {
        /// <summary>
        /// To bind VlkIdVesselMaintenanceType
        /// </summary>
        public string VlkIdVesselMaintenanceType { get; set; }
    }
}
