namespace EvraTo.Contracts.Custom.ProcurementAndBudget
{
    /// <summary>
    /// The operating cost per vessel returned by GetProcurementAndBudgetInfo.
    /// </summary>
    public class OperatingCostPerVessel
    {
    }
}
