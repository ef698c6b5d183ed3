namespace EvraTo.Framework.Dashboard.Superintendent.Model
{
    /// <summary>
    /// One stacked bar of the procurement budget chart (ProcurementBudgetViewModel.ChartData).
    /// </summary>
    public class StackParent
    {
    }
}
