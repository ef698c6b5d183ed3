namespace EvraTo.Contracts.Custom.ProcurementAndBudget
{
    /// <summary>
    /// The procurement order filters returned by GetOrderStatusFilterCounts.
    /// </summary>
    public class ProcurementOrderFilters
    {
    }
}
