namespace EvraTo.Contracts.Custom.ProcurementAndBudget
{
    /// <summary>
    /// The operating costs returned by GetProcurementAndBudgetSummary.
    /// </summary>
    public class OperatingCosts
    {
    }
}
