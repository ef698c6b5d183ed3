namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// The pending review work order request sent with GetPendingReviewWorkOrders.
    /// </summary>
    public class PendingReviewWorkOrderRequest
    {
    }
}
