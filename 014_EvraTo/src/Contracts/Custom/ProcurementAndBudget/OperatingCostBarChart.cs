namespace EvraTo.Contracts.Custom.ProcurementAndBudget
{
    /// <summary>
    /// The operating cost bar chart returned by GetProcurementAndBudgetDetails.
    /// </summary>
    public class OperatingCostBarChart
    {
    }
}
