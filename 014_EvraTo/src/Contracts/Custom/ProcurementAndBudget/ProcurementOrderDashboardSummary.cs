namespace EvraTo.Contracts.Custom.ProcurementAndBudget
{
    /// <summary>
    /// The procurement order dashboard summary returned by GetPurchaseOrderDashboardSummaryAllVessels.
    /// </summary>
    public class ProcurementOrderDashboardSummary
    {
    }
}
