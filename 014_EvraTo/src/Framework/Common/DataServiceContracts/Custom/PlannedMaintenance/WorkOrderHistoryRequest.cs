namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// The filter of GetVesselWorkOrderHistory.
    /// </summary>
    public class WorkOrderHistoryRequest
    {
    }
}
