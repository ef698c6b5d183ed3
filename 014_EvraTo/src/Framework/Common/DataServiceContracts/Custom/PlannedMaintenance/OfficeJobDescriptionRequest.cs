namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// Names a vessel, a work order and a work-order history entry, all plain strings.
    /// </summary>
    public class OfficeJobDescriptionRequest
    {
        public string VesselId { get; set; }
        public string WorkOrderId { get; set; }
        public string WorkOrderHistoryId { get; set; }
    }
}
