namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// The summary purchase order freight cargo returned by GetSummaryPoFreightCargo.
    /// </summary>
    public class SummaryPurchaseOrderFreightCargo
    {
    }
}
